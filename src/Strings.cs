/*
 * Supplies the installer's localized UI text and picks a localized name for an app entry. A nested
 * table maps culture names to per-locale string tables. The static constructor walks the current
 * UI culture's parent chain once, takes the first culture name the table contains, and keeps that
 * table for the rest of the process. Each public property looks itself up by its own member name
 * through GetString, so property names and table keys must stay identical. GetAppName walks the
 * same culture chain on its own, converting each name to a lowercase underscore form before
 * searching the entry's name map, with English as the last resort.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace G5LauncherSetup
{
    //=====================================================================
    public class Strings
    {   //---------------------------------------------------------------------
        private static readonly Dictionary<string, Dictionary<string, string>>
        CONTENT = new Dictionary<string, Dictionary<string, string>>
        {   { "en", new Dictionary<string, string>
            {   { "AppVersion",         "Publisher: ELNOLOR Entertainment AB\nVersion: {0}" },
                { "CapabilitiesCaption","Capabilities:" },
                { "CapabilitiesList",   "• Access your Internet connection\n• Manage other ELNOLOR apps through ELNOLOR Launcher" },
                { "InstallApp",         "Install {0}?" },
                { "UpdateApp",          "Update {0}?" },
                { "LaunchApp",          "{0} is already installed" },
                { "Install",            "Install" },
                { "Update",             "Update" },
                { "Launch",             "Launch" },
                { "Installing",         "Installing {0}%..." },
                { "Updating",           "Updating {0}%..." },
                { "InternetError",      "It looks like you are currently offline. " +
                                        "Please connect to the Internet and try again." },
            }
        },
        //---------------------------------------------------------------------
        { "de", new Dictionary<string, string>
            {   { "AppVersion",         "Herausgeber: ELNOLOR Entertainment AB\nVersion: {0}" },
                { "CapabilitiesCaption","Fähigkeiten:" },
                { "CapabilitiesList",   "• Zugriff auf deine Internetverbindung\n• " +
                                        "Verwalte andere ELNOLOR Apps über den ELNOLOR Launcher" },
                { "InstallApp",         "{0} installieren?" },
                { "UpdateApp",          "{0} aktualisieren?" },
                { "LaunchApp",          "{0} ist bereits installiert" },
                { "Install",            "Installieren" },
                { "Update",             "Aktualisieren" },
                { "Launch",             "Starten" },
                { "Installing",         "{0}% installieren ..." },
                { "Updating",           "{0}% aktualisieren ..." },
                { "InternetError",      "Es scheint, dass Sie derzeit offline sind. Bitte verbinden " +
                                        "Sie sich mit dem Internet und versuchen Sie es erneut." }
            }
        },
        //---------------------------------------------------------------------
        { "es", new Dictionary<string, string>
            {   { "AppVersion",         "Desarrolladora: ELNOLOR Entertainment AB\nVersión: {0}" },
                { "CapabilitiesCaption","Cualidades:" },
                { "CapabilitiesList",   "• Accede a tu conexión de Internet\n• " +
                                        "Gestiona otras ELNOLOR aplicaciones a través de ELNOLOR Launcher" },
                { "InstallApp",         "¿Instalar {0}?" },
                { "UpdateApp",          "¿Actualizar {0}?" },
                { "LaunchApp",          "{0} ya se ha instalado" },
                { "Install",            "Instalar" },
                { "Update",             "Actualizar" },
                { "Launch",             "Iniciar" },
                { "Installing",         "Instalando: {0}\u00A0%..." },
                { "Updating",           "Actualizando: {0}\u00A0%..." },
                { "InternetError",      "Parece que estás sin conexión. " +
                                        "Conéctate a internet e inténtalo de nuevo." }
            }
        },
        //---------------------------------------------------------------------
        { "fr", new Dictionary<string, string>
            {   { "AppVersion",         "Éditeur\u00A0: ELNOLOR Entertainment AB\nVersion\u00A0: {0}" },
                { "CapabilitiesCaption","Fonctionnalités\u00A0:" },
                { "CapabilitiesList",   "• Connectez-vous à internet\n• Gérez d'autres ELNOLOR applications via ELNOLOR Launcher" },
                { "InstallApp",         "Installer {0} ?" },
                { "UpdateApp",          "Mettre à jour {0} ?" },
                { "LaunchApp",          "{0} est déjà installé" },
                { "Install",            "Installer" },
                { "Update",             "Mettre à jour" },
                { "Launch",             "Lancer" },
                { "Installing",         "Installation {0}\u00A0%..." },
                { "Updating",           "Mise à jour {0}\u00A0%..." },
                { "InternetError",      "Vous êtes actuellement hors connexion. Connectez-vous à Internet, puis réessayez." }
            }
        },
        //---------------------------------------------------------------------
        { "it", new Dictionary<string, string>
            {   { "AppVersion",         "Editore: ELNOLOR Entertainment AB\nVersione: {0}" },
                { "CapabilitiesCaption","Funzionalità:" },
                { "CapabilitiesList",   "• Accedi alla tua connessione Internet\n• Gestire altre ELNOLOR app da ELNOLOR Launcher" },
                { "InstallApp",         "Installare {0}?" },
                { "UpdateApp",          "Aggiornare {0}?" },
                { "LaunchApp",          "{0} è già installato" },
                { "Install",            "Installa" },
                { "Update",             "Aggiorna" },
                { "Launch",             "Avvia" },
                { "Installing",         "Installazione al {0}%..." },
                { "Updating",           "Aggiornamento al {0}%..." },
                { "InternetError",      "Sembra che al momento non sia attiva alcuna connessione. Collegati a Internet e riprova." }
            }
        },
        //---------------------------------------------------------------------
        { "pt", new Dictionary<string, string>
            {   { "AppVersion",         "Editor: ELNOLOR Entertainment AB\nVersão: {0}" },
                { "CapabilitiesCaption","Funcionalidades:" },
                { "CapabilitiesList",   "• Acede à tua ligação da Internet\n• Gere outras ELNOLOR aplicações no ELNOLOR Launcher" },
                { "InstallApp",         "Instala {0}?" },
                { "UpdateApp",          "Atualizar {0}?" },
                { "LaunchApp",          "{0} já está instalado" },
                { "Install",            "Instalar" },
                { "Update",             "Atualizar" },
                { "Launch",             "Iniciar" },
                { "Installing",         "A instalar {0}%..." },
                { "Updating",           "A atualizar {0}%..." },
                { "InternetError",      "Parece que de momento se encontra offline. Ligue-se à Internet e tente novamente." }
            }
        },
        //---------------------------------------------------------------------
        { "pt-BR", new Dictionary<string, string>
            {   { "AppVersion",         "Publicadora: ELNOLOR Entertainment AB\nVersão: {0}" },
                { "CapabilitiesCaption","Recursos:" },
                { "CapabilitiesList",   "• Acessar sua conexão à Internet\n• Gerencie outros ELNOLOR apps pelo ELNOLOR Launcher" },
                { "InstallApp",         "Instalar {0}?" },
                { "UpdateApp",          "Atualizar {0}?" },
                { "LaunchApp",          "{0} já está instalado" },
                { "Install",            "Instalar" },
                { "Update",             "Atualizar" },
                { "Launch",             "Iniciar" },
                { "Installing",         "Instalando {0}%..." },
                { "Updating",           "Atualizando {0}%..." },
                { "InternetError",      "Parece que você está off-line agora. Conecte-se novamente à Internet e tente novamente." }
            }
        },
        //---------------------------------------------------------------------
        { "ru", new Dictionary<string, string>
            {   { "AppVersion",         "Издатель: ELNOLOR Entertainment AB\nВерсия: {0}" },
                { "CapabilitiesCaption","Возможности:" },
                { "CapabilitiesList",   "• Доступ к Интернет-подключению\n• Управление другими " +
                                        "приложениями ELNOLOR посредством ELNOLOR Launcher" },
                { "InstallApp",         "Установить {0}?" },
                { "UpdateApp",          "Обновить {0}?" },
                { "LaunchApp",          "Приложение {0} уже установлено" },
                { "Install",            "Установить" },
                { "Update",             "Обновить" },
                { "Launch",             "Запустить" },
                { "Installing",         "Установка {0}%..." },
                { "Updating",           "Обновление {0}%..." },
                { "InternetError",      "Похоже, вы сейчас не в сети. Подключитесь к Интернету и повторите попытку."}
            }
        },
        //---------------------------------------------------------------------
        { "zh", new Dictionary<string, string>
            {   { "AppVersion",         "发行者：ELNOLOR Entertainment AB\n版本：{0}" },
                { "CapabilitiesCaption","权限：" },
                { "CapabilitiesList",   "• 访问您的网络连接\n• 通过G5 Launcher直接管理其它应用" },
                { "InstallApp",         "安装 {0}？" },
                { "UpdateApp",          "更新 {0}？" },
                { "LaunchApp",          "{0} 已安装。" },
                { "Install",            "安装" },
                { "Update",             "更新" },
                { "Launch",             "开启" },
                { "Installing",         "安装中 {0}%…" },
                { "Updating",           "更新中 {0}%…" },
                { "InternetError",      "您当前似乎已脱机。请连接 Internet，然后重试。" }
            }
        },
        //---------------------------------------------------------------------
        { "zh-Hant", new Dictionary<string, string>
            {   { "AppVersion",         "發行者：ELNOLOR Entertainment AB\n版本：{0}" },
                { "CapabilitiesCaption","權限：" },
                { "CapabilitiesList",   "• 存取您的網際網路連線\n• 通過G5 Launcher直接管理其它應用程式" },
                { "InstallApp",         "安裝 {0}？" },
                { "UpdateApp",          "更新 {0}？" },
                { "LaunchApp",          "{0} 已安裝。" },
                { "Install",            "安裝" },
                { "Update",             "更新" },
                { "Launch",             "開啟" },
                { "Installing",         "安裝中 {0}%…" },
                { "Updating",           "更新中 {0}%…" },
                { "InternetError",      "Internet 連線已中斷。" }
            }
        },
        //---------------------------------------------------------------------
        { "ja", new Dictionary<string, string>
            {   { "AppVersion",         "発売元：ELNOLOR Entertainment AB\nバージョン：{0}" },
                { "CapabilitiesCaption","機能：" },
                { "CapabilitiesList",   "• インターネットへのアクセス\n• ELNOLOR Launcher で他のアプリ" +
                                        "を直接管理する" },
                { "InstallApp",         "{0}をインストールしますか？" },
                { "UpdateApp",          "{0}をアップデートしますか？" },
                { "LaunchApp",          "{0}は既にインストールされています" },
                { "Install",            "インストール" },
                { "Update",             "アップデート" },
                { "Launch",             "リリース" },
                { "Installing",         "インストール中（{0}％）..." },
                { "Updating",           "アップデート中（{0}％）..." },
                { "InternetError",      "現在オフラインでいらっしゃいますので、インターネットに繋いでから、もう一度やり直してください。" }
            }
        },
        //---------------------------------------------------------------------
        { "ko", new Dictionary<string, string>
            {   { "AppVersion",         "퍼블리셔: ELNOLOR Entertainment AB\n버전: {0}" },
                { "CapabilitiesCaption","능력:" },
                { "CapabilitiesList",   "• 인터넷 연결 상태에 접속\n• ELNOLOR " +
                                        "Launcher를 사용해 기타 앱 직접 관리" },
                { "InstallApp",         "{0}을 설치하시겠습니까?" },
                { "UpdateApp",          "{0}을 업데이트하시겠습니까?" },
                { "LaunchApp",          "{0} 이(가)\n 이미 설치되었습니다." },
                { "Install",            "설치" },
                { "Update",             "업데이트" },
                { "Launch",             "실행" },
                { "Installing",         "설치 중 {0}%..." },
                { "Updating",           "업데이트 중 {0}%..." },
                { "InternetError",      "현재 오프라인 상태일 수 있습니다. 인터넷에 연결하고 다시 시도하십시오." }
            }
        },
        };
        //---------------------------------------------------------------------
        public static readonly CultureInfo  Culture         = CultureInfo.CurrentUICulture;
        /// <summary>
        /// Starts as "en" and is overwritten only by the static constructor, when a culture in the
        /// chain has its own table, so it also serves as the fallback locale. Being readonly, it
        /// cannot change after type initialization. Field initializers, including CONTENT and
        /// Culture above, run in textual order before the static constructor body, which is why the
        /// constructor can rely on both.
        /// </summary>
        public static readonly string       Locale          = "en";
        /// <summary>
        /// Holds the inner table of CONTENT chosen for Locale, and every property getter reads from
        /// this single table. Because Culture is also captured only once, the language shown never
        /// changes while the process runs, even if CurrentUICulture is changed later.
        /// </summary>
        private static readonly Dictionary<string, string> mStringsTable;
        //---------------------------------------------------------------------
        public static string AppVersion
        {   get { return GetString(); }
        }
        //---------------------------------------------------------------------
        public static string CapabilitiesCaption
        {   get { return GetString(); }
        }
        //---------------------------------------------------------------------
        public static string CapabilitiesList
        {   get { return GetString(); }
        }
        //---------------------------------------------------------------------
        public static string InstallApp
        {   get { return GetString(); }
        }
        //---------------------------------------------------------------------
        public static string UpdateApp
        {   get { return GetString(); }
        }
        //---------------------------------------------------------------------
        public static string LaunchApp
        {   get { return GetString(); }
        }
        //---------------------------------------------------------------------
        public static string Install
        {   get { return GetString(); }
        }
        //---------------------------------------------------------------------
        public static string Update
        {   get { return GetString(); }
        }
        //---------------------------------------------------------------------
        public static string Launch
        {   get { return GetString(); }
        }
        //---------------------------------------------------------------------
        public static string Installing
        {   get { return GetString(); }
        }
        //---------------------------------------------------------------------
        public static string Updating
        {   get { return GetString(); }
        }
        //---------------------------------------------------------------------
        private static string InternetError
        {   get { return GetString(); }
        }
        //---------------------------------------------------------------------
        static Strings()
        {   for (CultureInfo curr = Culture;
                            !string.IsNullOrEmpty(curr.ToString());
                             curr = curr.Parent)
            {   string currLocale = curr.ToString();
                // The loop walks from the most specific culture toward the invariant culture,
                // whose empty name ends it. For example, de-AT is not a key, so the loop moves to
                // its parent de and stops there. For sv-SE, both sv-SE and sv miss, the loop ends
                // on the invariant culture, and Locale stays en.
                if (!CONTENT.ContainsKey(currLocale))
                    continue;
                // The first match wins, so a pt-BR user gets the regional pt-BR table rather than
                // the neutral pt one, while pt-PT is not a key and falls through to pt.
                Locale = currLocale;
                // Breaking here keeps the most specific match. Without it the walk would continue
                // up the chain and could overwrite Locale with a more general entry, such as pt
                // after pt-BR.
                break;
            }
            // Locale always names a key of CONTENT at this point, either a matched culture or the
            // en default, so this indexer cannot miss.
            mStringsTable = CONTENT[Locale];
        }
        //---------------------------------------------------------------------
        private static string GetString([CallerMemberName] string _propertyName = null)
        {
            // CallerMemberName fills _propertyName with the calling property's name, for example
            // "AppVersion" when read from AppVersion, so no key string is repeated in the getters.
            // Renaming a property without renaming its key in every locale table makes this
            // indexer throw KeyNotFoundException. Calling GetString from any other member would
            // look up that member's name instead.
            return mStringsTable[_propertyName];
        }
        //---------------------------------------------------------------------
        private static string BCP47ToISO(string _locale)
        {   if (_locale.IndexOf("zh-Hans") == 0)    _locale = "zh_cn";
            else if (_locale.IndexOf("zh-Hant") == 0)   _locale = "zh_tw";
            else if (_locale.IndexOf("es-419") == 0)    _locale = "es_us";
            // The three prefix checks above rewrite a few tags into the forms used as app name
            // keys, so zh-Hant-TW ends as zh_tw and es-419 as es_us. This step keeps only the
            // first two characters when the fourth is not a letter; for example, ar-001 becomes
            // ar. When the fourth is a letter, as in en-US, the whole string survives and the next
            // line turns it into en_us. Inputs shorter than four characters, such as en, pass
            // through apart from lowercasing.
            if (_locale.Length >= 4 && !char.IsLetter(_locale[3])) _locale = _locale.Remove(2);
            return _locale.Replace('-', '_').ToLower();
        }
        //---------------------------------------------------------------------
        public static string GetAppName(AppEntry _appEntry)
        {   string name;
            // Uses the same Culture captured at type initialization, but matches against the app
            // entry's own name keys rather than CONTENT. The app name can therefore be in a
            // language the UI tables lack. For a pt-BR culture, the keys tried are pt_br, then pt.
            for (CultureInfo curr = Culture;
                            !string.IsNullOrEmpty(curr.ToString());
                             curr = curr.Parent)
            {   string iso = BCP47ToISO(curr.ToString());
                // Returns at the first culture in the chain whose converted name exists, so a
                // region-specific name beats a plain language name.
                if (_appEntry.Name.TryGetValue(iso, out name))
                    return name;
            }
            // Reached only when no culture in the chain matched, leaving the en entry as the last
            // resort. If the entry has no en name either, the method returns whatever the failed
            // TryGetValue left in name, and raises nothing itself.
            _appEntry.Name.TryGetValue("en", out name);
            return name;
        }
    }
}
