using System.Globalization;
using System.Runtime.CompilerServices;
using Xunit;

namespace G5LauncherSetup.Tests
{
    public class StringsTests
    {
        /// <summary>
        /// Strings reads the UI culture once, so it is set before any test runs.
        /// </summary>
        [ModuleInitializer]
        internal static void SetUICulture()
        {
            CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("pt-BR");
        }

        [Fact]
        public void StringsTakeTheTableAndTheGameNamesOfTheUICulture()
        {
            Assert.Equal("pt-BR", Strings.Locale);
            Assert.Equal("Instalar {0}?", Strings.InstallApp);
            Assert.Equal("Emperor of Mahjong Peças", Strings.GetAppName(AppData.ENTRIES["EmperorOfMahjongSetup"]));
            Assert.Equal("ELNOLOR Launcher", Strings.GetAppName(AppData.DEFAULT_ENTRY));
        }
    }
}
