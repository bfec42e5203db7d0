/*
 * Holds a fixed catalog of build identifiers and application entries for a setup program to read.
 * It has a build revision, a build number and a UTC build timestamp, a standalone default entry,
 * the name of a zip resource, and a table of application entries keyed by setup name. Everything
 * is a public static or const member of one class with no methods, so callers read values directly
 * and no call order applies. The static readonly fields are built once by the type initializer the
 * first time one of them is accessed. The const values are copied into calling code at compile
 * time and never run that initializer.
 */
using System;
using System.Collections.Generic;

namespace G5LauncherSetup
{
    /// <summary>
    /// Has only const and static members and no constructor logic, so any instance of it carries no
    /// state. All data is reached through the type name. Because the static readonly fields are
    /// built by the type initializer, an exception during any of their initializers surfaces as a
    /// TypeInitializationException on first access. After that, the type stays unusable for the
    /// rest of the process, not just for the field that failed.
    /// </summary>
    public class AppData
    {
        /// <summary>
        /// Stored as a string, not a number, and declared const. The C# compiler copies a const
        /// into every assembly that references it. A build that changes this value only reaches
        /// other assemblies once they are recompiled against it. Code that needs to compare
        /// revisions numerically must parse it first, because the type gives no ordering beyond
        /// string comparison.
        /// </summary>
        public const string REVISION_NUMBER = "1508764";
        /// <summary>
        /// Kept as a string alongside the revision, so ordering builds by comparing this value
        /// directly is lexical, not numeric. For example, "80" compared ordinally with "100" sorts
        /// after it, because '8' follows '1' at the first character. Parse it with int.Parse or
        /// int.TryParse before comparing or incrementing. Like the revision, it is const and gets
        /// inlined into referencing assemblies.
        /// </summary>
        public const string BUILD_NUMBER = "80";
        /// <summary>
        /// Declared static readonly rather than const because C# does not allow DateTime constants.
        /// It is therefore evaluated by the type initializer on first access to a static field.
        /// DateTimeKind.Utc marks the value as universal time: ToUniversalTime returns it
        /// unchanged, while ToLocalTime shifts it by the machine's current offset. Code that
        /// formats it for display should convert explicitly rather than print the raw value as if
        /// it were local.
        /// </summary>
        public static readonly DateTime BUILD_TIME = new DateTime(2026, 11, 2, 12, 39, 37, DateTimeKind.Utc);

        /// <summary>
        /// A single entry kept apart from ENTRIES, so enumerating or looking up ENTRIES never
        /// yields it. It must be read by name. Its Name dictionary has only the "en" key. Reading
        /// another language through the indexer throws KeyNotFoundException, and TryGetValue
        /// returns false for it. The readonly modifier only fixes which object the field points to;
        /// every caller reads the same instance, so any change made through it is visible to all
        /// later readers.
        /// </summary>
        public static readonly AppEntry DEFAULT_ENTRY = new AppEntry
        {
            XPromoID = "com.g5e.g5launcher.winrt.g5en",
            PackageName = "828B5831.G5LauncherG5EN",
            DescFileName = "G5Launcher.xml",
            PackageFileName = "G5Launcher.appx",
            WindowsProtocol = "g5launcher://",
            ShortcutName = "ELNOLOR Launcher",
            Name = new Dictionary<string, string> {
                { "en", "ELNOLOR Launcher" }
            }
        };

        /// <summary>
        /// Holds only a bare file name with a .zip extension, not a path, so the code that opens it
        /// decides where it is resolved from. Being const, the string is compiled into each caller.
        /// Renaming the file requires changing this value and rebuilding every assembly that uses
        /// it, or the old name keeps being used.
        /// </summary>
        public const string RESOURCE_NAME = "AppIcons.zip";

        public static readonly Dictionary<string, AppEntry> ENTRIES = new Dictionary<string, AppEntry>()
        {
            {
                "EmperorOfMahjongSetup", new AppEntry
                {
                    XPromoID = "com.g5e.jewelsofmahjong.winrt.g5en",
                    PackageName = "828B5831.JewelsofMahjongG5EN2022",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store30://",
                    ShortcutName = "Emperor of Mahjong",
                    Name = new Dictionary<string, string> {
                        { "en", "Emperor of Mahjong Tile Match" },
                        { "de", "Emperor of Mahjong Match!" },
                        { "es", "Emperor of Mahjong Fichas" },
                        { "es_es", "Emperor of Mahjong Fichas" },
                        { "fr", "Emperor of Mahjong®: Majong & jeux de tuiles" },
                        { "it", "Abbina in Emperor of Mahjong" },
                        { "pt", "Emperor of Mahjong Peças" },
                        { "pt_pt", "Emperor of Mahjong Peças" },
                        { "sv", "Emperor of Mahjong®: Matcha brickor och bygg" },
                        { "ru", "Emperor of Mahjong Маджонг" },
                        { "zh", "Emperor of Mahjong®:<wbr>配对麻将牌，重建城市" },
                        { "zh_tw", "Emperor of Mahjong®:<wbr>配對麻雀牌，重建城市" },
                        { "ko", "Emperor of Mahjong®: 타일 짝을 맞춰 도시를<wbr>복원하세요" },
                        { "ja", "Emperor of Mahjong タイルをマッチ" },
                        { "ar", "Emperor of Mahjong®: طابق القرميد لاستعادة المدينة" },
                        { "nl", "Emperor of Mahjong Tile Match" }
                    },
                }
            },
            {
                "JewelsOfTheWildWestSetup", new AppEntry
                {
                    XPromoID = "com.g5e.jewelsofthewildwestmatch3.winrt.g5en",
                    PackageName = "828B5831.JewelsoftheWildWestG5EN2022",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store31://",
                    ShortcutName = "Jewels of the Wild West",
                    Name = new Dictionary<string, string> {
                        { "en", "Jewels of the Wild West・Match3" },
                        { "de", "Jewels of the Wild West: Match" },
                        { "es", "Jewels of the Wild West® Match3" },
                        { "es_es", "Jewels of the Wild West Match3" },
                        { "fr", "Jewels of Wild West Série de 3" },
                        { "it", "Jewels of Wild West: rompicapi" },
                        { "pt", "Jewels of the Wild West・Jóias" },
                        { "pt_pt", "Jewels of the Wild West・Jóias" },
                        { "sv", "Jewels of the Wild West・Matcha" },
                        { "ru", "Сокровища Дикого Запада・3в ряд" },
                        { "zh", "Jewels of the Wild West®: 匹配宝石，<wbr>重建城镇" },
                        { "zh_tw", "Jewels of the Wild West®: 配對寶石，<wbr>重建市鎮" },
                        { "ko", "Jewels of the Wild West: 매치 3" },
                        { "ja", "西部の 宝石：<wbr>マッチ3 アドベンチャー" },
                        { "ar", "Jewels of the Wild West®: طابق الجواهر وجدد المدينة" },
                        { "nl", "Jewels of the Wild West・Match3" }
                    },
                }
            },
            {
                "MayorMatchSetup", new AppEntry
                {
                    XPromoID = "com.g5e.mayormatch.winrt.g5en",
                    PackageName = "828B5831.MayorMatchG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.appx",
                    WindowsProtocol = "pgplg5store39://",
                    ShortcutName = "Mayor Match",
                    Name = new Dictionary<string, string> {
                        { "en", "Mayor Match: Big City Builder" },
                        { "de", "Mayor Match: Aufbau Strategie" },
                        { "es", "Mayor Match: Town Strategy" },
                        { "es_es", "Mayor Match: Build-a-lot Games" },
                        { "fr", "Mayor Match: Jeu de Simulation" },
                        { "it", "Mayor Match: Сrei la tua città" },
                        { "pt", "Mayor Match: Build-a-lot Games" },
                        { "pt_pt", "Mayor Match: Build-a-lot Games" },
                        { "sv", "Mayor Match・ Strategi Spel" },
                        { "ru", "Mayor Match: Три в ряд и Город" },
                        { "zh", "Mayor Match: Big City Builder" },
                        { "zh_tw", "Mayor Match: Big City Builder" },
                        { "ko", "Mayor Match: Build-a-lot Games" },
                        { "ja", "市長マッチ (Mayor Match): まち作り" },
                        { "ar", "" },
                        { "nl", "Mayor Match: Big City Builder" }
                    },
                }
            },
            {
                "JewelsOfRomeSetup", new AppEntry
                {
                    XPromoID = "com.g5e.romepg.winrt.g5en",
                    PackageName = "828B5831.JewelsofRomeMatch3G5EN2022",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store24://",
                    ShortcutName = "Jewels of Rome",
                    Name = new Dictionary<string, string> {
                        { "en", "Jewels of Rome®・Building Empire" },
                        { "de", "Jewels of Rome®: Drei Gewinnt" },
                        { "es", "Jewels of Rome®:\u00A0Match 3 Gems" },
                        { "es_es", "Jewels of Rome®: Juego de combinar gemas" },
                        { "fr", "Jewels of Rome®: Match 3 Gems" },
                        { "it", "Jewels of Rome: Gioco di Gemme" },
                        { "pt", "Jewels of Rome: Jogo de gemas" },
                        { "pt_pt", "Jewels of Rome®・Building Empire" },
                        { "sv", "Jewels of Rome: Matcha juveler" },
                        { "ru", "Jewels of Rome®:\u00A0три в ряд" },
                        { "zh", "罗马消消乐: 匹配宝石，<wbr>重建城市" },
                        { "zh_tw", "羅馬消消樂: 配對寶石，<wbr>重建市鎮" },
                        { "ko", "Jewels of Rome 보석 짝을 맞추어 도시 재건" },
                        { "ja", "Jewels of Rome® <wbr>(ローマのジュエル) 3マッチ" },
                        { "ar", "Jewels of Rome®: طابق الجواهر لاستعادة المدينة" },
                        { "nl", "Jewels of Rome®・Building Empire" }
                    },
                }
            },
            {
                "JewelsOfEgyptSetup", new AppEntry
                {
                    XPromoID = "com.g5e.jewelsofegypt.winrt.g5en",
                    PackageName = "828B5831.JewelsofEgyptMatchGameG5EN2022",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store34://",
                    ShortcutName = "Jewels of Egypt",
                    Name = new Dictionary<string, string> {
                        { "en", "Jewels of Egypt®: Match 3 Games" },
                        { "de", "Jewels of Egypt®: 3 Gewinnt" },
                        { "es", "Jewels of Egypt®: Matching Gems" },
                        { "es_es", "Jewels of Egypt®: ¡combina 3!" },
                        { "fr", "Jewels of Egypt®: Match 3 Gems" },
                        { "it", "Jewels of Egypt®: match-3" },
                        { "pt", "Jewels of Egypt®: combinar 3" },
                        { "pt_pt", "Jewels of Egypt®: Match 3 Games" },
                        { "sv", "Jewels of Egypt®: tre-i-rad" },
                        { "ru", "Jewels of Egypt®: 3-в-ряд" },
                        { "zh", "Jewels of Egypt®：匹配消消乐" },
                        { "zh_tw", "Jewels of Egypt®：配對消消樂" },
                        { "ko", "Jewels of Egypt®: <wbr>짝 맞추기 게임" },
                        { "ja", "Jewels of Egypt®：エジプトでジュエルを3マッチ" },
                        { "ar", "Jewels of Egypt®: لعبة مطابقة" },
                        { "nl", "Jewels of Egypt®: Match 3 Games" }
                    },
                }
            },
            {
                "TwilightLandSetup", new AppEntry
                {
                    XPromoID = "com.g5e.tland.winrt.g5en",
                    PackageName = "828B5831.TwilightLandG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store49://",
                    ShortcutName = "Twilight Land",
                    Name = new Dictionary<string, string> {
                        { "en", "Twilight Land: Hidden Objects" },
                        { "de", "Twilight Land: Finde Objekte" },
                        { "es", "Twilight Land: Match-3 Puzzles" },
                        { "es_es", "Twilight Land: objetos ocultos" },
                        { "fr", "Twilight Land\u00A0·\u00A0Objets cachés" },
                        { "it", "Twilight Land: Cerca oggetti" },
                        { "pt", "Twilight Land: objetos ocultos" },
                        { "pt_pt", "Twilight Land: Hidden Objects" },
                        { "sv", "Twilight Land: Dolda föremål" },
                        { "ru", "Twilight Land: Поиск предметов" },
                        { "zh", "Twilight Land: Hidden Objects" },
                        { "zh_tw", "Twilight Land: Hidden Objects" },
                        { "ko", "Twilight Land: 숨은그림찾기" },
                        { "ja", "Twilight Land：アイテム探し" },
                        { "ar", "" },
                        { "nl", "Twilight Land: Hidden Objects" }
                    },
                }
            },
            {
                "HomicideSquadSetup", new AppEntry
                {
                    XPromoID = "com.g5e.homicidesquadpg.winrt.g5en",
                    PackageName = "828B5831.HomicideSquadHiddenCrimesG5EN2022",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store20://",
                    ShortcutName = "Homicide Squad",
                    Name = new Dictionary<string, string> {
                        { "en", "Homicide Squad®:\u00A0Hidden Objects" },
                        { "de", "Homicide Squad®・Wimmelbildspiel" },
                        { "es", "Homicide Squad®: Criminal case" },
                        { "es_es", "Homicide Squad®: Puzle criminal" },
                        { "fr", "Homicide Squad®: Mystère Objets" },
                        { "it", "Homicide Squad®: Indagini" },
                        { "pt", "Homicide Squad®: Puzzle Criminal" },
                        { "pt_pt", "Homicide Squad®: Puzzle Criminal" },
                        { "sv", "Homicide Squad®: brottspussel" },
                        { "ru", "Homicide Squad®: Расследование" },
                        { "zh", "Homicide Squad®：罪案解谜" },
                        { "zh_tw", "Homicide Squad®：破案解謎" },
                        { "ko", "Homicide Squad®: 범죄 퍼즐" },
                        { "ja", "Homicide Squad®: <wbr>アイテム探し" },
                        { "ar", "Homicide Squad®: قضايا نيويورك" },
                        { "nl", "Homicide Squad®:\u00A0Hidden Objects" }
                    },
                }
            },
            {
                "PyramidOfMahjongSetup", new AppEntry
                {
                    XPromoID = "com.g5e.pyramidofmahjong.winrt.g5en",
                    PackageName = "828B5831.PyramidofMahjongG5EN2022",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store36://",
                    ShortcutName = "Pyramid of Mahjong",
                    Name = new Dictionary<string, string> {
                        { "en", "Pyramid of Mahjong: Tile Match" },
                        { "de", "Pyramid of Mahjong: Rätsel" },
                        { "es", "Pyramid of Mahjong! Classic" },
                        { "es_es", "Pyramid of Mahjong: Une fichas" },
                        { "fr", "Pyramid of Mahjong: Jeu de paires d'association" },
                        { "it", "Pyramid of Mahjong: Tessere" },
                        { "pt", "Pyramid of Mahjong: Tile Match" },
                        { "pt_pt", "Pyramid of Mahjong: Tile Match" },
                        { "sv", "Pyramid of Mahjong: Tile Match" },
                        { "ru", "Pyramid of Mahjong: Маджонг" },
                        { "zh", "Pyramid of Mahjong：<wbr>连连看解谜游戏" },
                        { "zh_tw", "Pyramid of Mahjong：<wbr>連連看謎題遊戲" },
                        { "ko", "Pyramid of Mahjong: <wbr>짝 맞추기 퍼즐 게임" },
                        { "ja", "Pyramid of Mahjong：タイルマッチ" },
                        { "ar", "Pyramid of Mahjong: ألغاز مطابقة القرميد" },
                        { "nl", "Pyramid of Mahjong: Tile Match" }
                    },
                }
            },
            {
                "SheriffOfMahjongSetup", new AppEntry
                {
                    XPromoID = "com.g5e.sheriffofmahjong.winrt.g5en",
                    PackageName = "828B5831.SheriffofMahjongG5EN2022",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store35://",
                    ShortcutName = "Sheriff of Mahjong",
                    Name = new Dictionary<string, string> {
                        { "en", "Sheriff of Mahjong®: Tile Match" },
                        { "de", "Sheriff of Mahjong®: Solitär" },
                        { "es", "Sheriff of Mahjong®: Solitaire" },
                        { "es_es", "Sheriff of Mahjong®: Solitario" },
                        { "fr", "Sheriff of Mahjong® : Solitaire" },
                        { "it", "Sheriff of Mahjong®: Solitario" },
                        { "pt", "Sheriff of Mahjong®: Solitário" },
                        { "pt_pt", "Sheriff of Mahjong®: Tile Match" },
                        { "sv", "Sheriff of Mahjong®: Patiens" },
                        { "ru", "Sheriff of Mahjong®: Пасьянс" },
                        { "zh", "Sheriff of Mahjong®: 麻将游戏" },
                        { "zh_tw", "Sheriff of Mahjong®: 麻雀配對" },
                        { "ko", "Sheriff of Mahjong®" },
                        { "ja", "Sheriff of Mahjong®：<wbr>ソリティア" },
                        { "ar", "Sheriff of Mahjong®: طابق القرميد لاستعادة المدينة" },
                        { "nl", "Sheriff of Mahjong®: Tile Match" }
                    },
                }
            },
            {
                "SupermarketManiaSetup", new AppEntry
                {
                    XPromoID = "com.g5e.supermarketmaniapg.winrt.g5en",
                    PackageName = "828B5831.SupermarketManiaJourneyG5EN2024",
                    DescFileName = "game.xml",
                    PackageFileName = "game.appx",
                    WindowsProtocol = "pgplg5store16://",
                    ShortcutName = "Supermarket Mania",
                    Name = new Dictionary<string, string> {
                        { "en", "Supermarket Mania® Journey" },
                        { "de", "Supermarket Mania® Reise" },
                        { "es", "Supermarket Mania® Journey" },
                        { "es_es", "Supermarket Mania® Viaje" },
                        { "fr", "Supermarket Mania® : le périple" },
                        { "it", "Supermarket Mania® Viaggio" },
                        { "pt", "Supermarket Mania®: A Jornada" },
                        { "pt_pt", "Supermarket Mania® A Viagem" },
                        { "sv", "Supermarket Mania® Resan" },
                        { "ru", "Супермаркет Мания Путешествие" },
                        { "zh", "Supermarket Mania®之旅" },
                        { "zh_tw", "Supermarket Mania®旅程" },
                        { "ko", "Supermarket Mania® 여정" },
                        { "ja", "Supermarket Mania® ジャーニー" },
                        { "ar", "" },
                        { "nl", "Supermarket Mania® Journey" }
                    },
                }
            },
            {
                "TheHiddenTreasuresSetup", new AppEntry
                {
                    XPromoID = "com.g5e.thehiddentreasurespg.winrt.g5en",
                    PackageName = "828B5831.TheHiddenTreasuresG5EN2022",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store27://",
                    ShortcutName = "The Hidden Treasures",
                    Name = new Dictionary<string, string> {
                        { "en", "The Hidden Treasures: Objects" },
                        { "de", "The Hidden Treasures・3-gewinnt" },
                        { "es", "The Hidden Treasures: Objetos" },
                        { "es_es", "The Hidden Treasures: Objetos" },
                        { "fr", "The Hidden Treasures : Objets" },
                        { "it", "The Hidden Treasures: Oggetti" },
                        { "pt", "The Hidden Treasures: Mistério" },
                        { "pt_pt", "The Hidden Treasures: Objetos" },
                        { "sv", "The Hidden Treasures: Föremål" },
                        { "ru", "The Hidden Treasures・Три в ряд" },
                        { "zh", "遗世珍宝: <wbr>寻物三消游戏" },
                        { "zh_tw", "遺世珍寶: <wbr>尋物三消遊戲" },
                        { "ko", "숨은 보물 - 숨은 그림 찾기 & 매치 게임" },
                        { "ja", "The Hidden Treasures：<wbr>宝探し＆マッチ3" },
                        { "ar", "Hidden Treasures: لعبة عثور على عنصر مخبأ ومطابقة" },
                        { "nl", "The Hidden Treasures: Objects" }
                    },
                }
            },
            {
                "VirtualCitySetup", new AppEntry
                {
                    XPromoID = "com.g5e.virtualcitysb.winrt.g5en",
                    PackageName = "828B5831.VirtualCityPlaygroundG5EN2024",
                    DescFileName = "game.xml",
                    PackageFileName = "game.appx",
                    WindowsProtocol = "pgplg5store2://",
                    ShortcutName = "Virtual City Playground",
                    Name = new Dictionary<string, string> {
                        { "en", "Virtual City Playground®: Building Tycoon" },
                        { "de", "Virtual City Playground®: Baulöwe" },
                        { "es", "Virtual City Playground®: Building Tycoon" },
                        { "es_es", "Virtual City Playground®: Building tycoon" },
                        { "fr", "Virtual City Playground®: Magnat de l'immobilier" },
                        { "it", "Virtual City Playground®: Magnate dell’edilizia" },
                        { "pt", "Virtual City Playground®: Magnata da Construção" },
                        { "pt_pt", "Virtual City Playground®: Magnata da Construção" },
                        { "sv", "Virtual City Playground®: Byggmagnat" },
                        { "ru", "Virtual City Playground®: Строительный магнат" },
                        { "zh", "Virtual City Playground®: 建筑大亨" },
                        { "zh_tw", "Virtual City Playground®: 建造大亨" },
                        { "ko", "Virtual City Playground®: 건설의 거물" },
                        { "ja", "Virtual City Playground®: 建設の王者" },
                        { "ar", "" },
                        { "nl", "Virtual City Playground®: Building Tycoon" }
                    },
                }
            },
            {
                "MarysMahjongSetup", new AppEntry
                {
                    XPromoID = "com.g5e.marysmahjongmakeover.winrt.g5en",
                    PackageName = "828B5831.MarysMahjongG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.appx",
                    WindowsProtocol = "pgplg5store42://",
                    ShortcutName = "Mary’s Mahjong",
                    Name = new Dictionary<string, string> {
                        { "en", "Mary’s Mahjong: City Building" },
                        { "de", "Mary's Mahjong Städtebauspiele" },
                        { "es", "Mary's Mahjong: Tile Match" },
                        { "es_es", "Mary's Mahjong: Solitario" },
                        { "fr", "Mary's Mahjong: Rénovation" },
                        { "it", "Mary's Mahjong: Rompicapo" },
                        { "pt", "Mary’s Mahjong: City Building" },
                        { "pt_pt", "Mary’s Mahjong: City Building" },
                        { "sv", "Mary's Mahjong: Solitaire" },
                        { "ru", "Mary's Mahjong: Обнови Город" },
                        { "zh", "Mary's Mahjong:<wbr>建造你的梦想之城!" },
                        { "zh_tw", "Mary’s Mahjong: City Building" },
                        { "ko", "Mary's Mahjong:<wbr>꿈의 마을을 지어보세요!" },
                        { "ja", "Mary's Mahjong:<wbr>麻雀ソリティア " },
                        { "ar", "" },
                        { "nl", "Mary’s Mahjong: City Building" }
                    },
                }
            },
            {
                "SupermarketManiaMatch3Setup", new AppEntry
                {
                    XPromoID = "com.g5e.smmmtch3pg.winrt.g5en",
                    PackageName = "828B5831.SupermarketManiaMatch3G5EN2024",
                    DescFileName = "game.xml",
                    PackageFileName = "game.appx",
                    WindowsProtocol = "pgplg5store26://",
                    ShortcutName = "Supermarket Mania - Match 3",
                    Name = new Dictionary<string, string> {
                        { "en", "Supermarket Mania® - Match 3: Shopping Adventure Frenzy" },
                        { "de", "Supermarket Mania® - 3 Gewinnt: Einkaufsabenteuer-Wahnsinn" },
                        { "es", "Supermarket Mania® - Match 3: Shopping Adventure Frenzy" },
                        { "es_es", "Supermarket Mania® - Combina 3: Aventura de frenesí comercial" },
                        { "fr", "Supermarket Mania® - Match 3 : Jeu de shopping frénétique" },
                        { "it", "Supermarket Mania® - Match 3: Gioco di shopping frenetico" },
                        { "pt", "Supermarket Mania® - Combinar 3: Aventura Frenética de Compras" },
                        { "pt_pt", "Supermarket Mania® - Combinar 3: Aventura do Frenesi de Compras" },
                        { "sv", "Supermarket Mania® - Tre-i-rad: Vanvettigt shoppingäventyr" },
                        { "ru", "Супермаркет Мания - Три в ряд: Веселое приключение в магазине" },
                        { "zh", "Supermarket Mania® - 消三：购物冒险热潮" },
                        { "zh_tw", "Supermarket Mania® - 三消：購物冒險狂熱" },
                        { "ko", "Supermarket Mania® - 매치 3: 신나는 쇼핑 대모험" },
                        { "ja", "Supermarket Mania® - マッチ3：興奮のショッピングアドベンチャー" },
                        { "ar", "" },
                        { "nl", "Supermarket Mania® - Match 3: Shopping Adventure Frenzy" }
                    },
                }
            },
            {
                "MatchTownMakeoverSetup", new AppEntry
                {
                    XPromoID = "com.g5e.mtmpg.winrt.g5en",
                    PackageName = "828B5831.MatchTownMakeoverG5EN2022",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store23://",
                    ShortcutName = "Match Town Makeover",
                    Name = new Dictionary<string, string> {
                        { "en", "Match Town Makeover®・My Match 3" },
                        { "de", "Match Town Makeover®:\u00A03 Gewinnt" },
                        { "es", "Match Town Makeover®: Design 3d" },
                        { "es_es", "Match Town Makeover®" },
                        { "fr", "Match Town Makeover®・Rénovation" },
                        { "it", "Match Town Makeover®" },
                        { "pt", "Match Town Makeover®: Decoração" },
                        { "pt_pt", "Match Town Makeover®: Design 3d" },
                        { "sv", "Match Town Makeover®" },
                        { "ru", "Match Town Makeover®:\u00A0Три в ряд" },
                        { "zh", "Match Town Makeover®" },
                        { "zh_tw", "Match Town Makeover®: <wbr>您的小鎮就是您的拼圖" },
                        { "ko", "Match Town Makeover®" },
                        { "ja", "Match Town Makeover®: <wbr>3マッチパズル" },
                        { "ar", "Match Town Makeover®: مدينتك هي لغزك" },
                        { "nl", "Match Town Makeover®・My Match 3" }
                    },
                }
            },
            {
                "WordplaySetup", new AppEntry
                {
                    XPromoID = "com.g5e.crosswordspg.winrt.g5en",
                    PackageName = "828B5831.WordplayExerciseyourbrainG5EN2022",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store29://",
                    ShortcutName = "Wordplay",
                    Name = new Dictionary<string, string> {
                        { "en", "Wordplay: Search Word Puzzle™" },
                        { "de", "Wordplay: Worträtsel" },
                        { "es", "Wordplay: Connect Word Wheel" },
                        { "es_es", "Wordplay: Exercise your brain™" },
                        { "fr", "Wordplay Jouez avec les mots" },
                        { "it", "Wordplay: Exercise your brain™" },
                        { "pt", "Wordplay: Exercise your brain™" },
                        { "pt_pt", "Wordplay: Exercise your brain™" },
                        { "sv", "Wordplay: Exercise your brain™" },
                        { "ru", "Wordplay: кроссворды и слова" },
                        { "zh", "Wordplay: Exercise your brain™" },
                        { "zh_tw", "Wordplay: Exercise your brain™" },
                        { "ko", "Wordplay: Exercise your brain™" },
                        { "ja", "Wordplay: Exercise your brain™" },
                        { "ar", "" },
                        { "nl", "Wordplay: Search Word Puzzle™" }
                    },
                }
            },
            {
                "MahjongJourneySetup", new AppEntry
                {
                    XPromoID = "com.g5e.mahjong.winrt.g5en",
                    PackageName = "828B5831.MahjongJourney-G5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store8://",
                    ShortcutName = "Mahjong Journey",
                    Name = new Dictionary<string, string> {
                        { "en", "Mahjong Journey®: Tile Match" },
                        { "de", "Mahjong Journey®: Tile Master" },
                        { "es", "Mahjong Journey®: Real Majong" },
                        { "es_es", "Mahjong Journey®" },
                        { "fr", "Mahjong Journey®" },
                        { "it", "Mahjong Journey®" },
                        { "pt", "Mahjong Journey®" },
                        { "pt_pt", "Mahjong Journey®" },
                        { "sv", "Mahjong Journey®" },
                        { "ru", "Mahjong Journey®: Путешествие" },
                        { "zh", "麻将连连看 - 上海之旅" },
                        { "zh_tw", "麻將連連看 - 上海之旅" },
                        { "ko", "마작 여정" },
                        { "ja", "麻雀ソリティア" },
                        { "ar", "Mahjong Journey®" },
                        { "nl", "Mahjong Journey®: Tile Match" }
                    },
                }
            },
            {
                "PiratesAndPearlsSetup", new AppEntry
                {
                    XPromoID = "com.g5e.match3pg.winrt.g5en",
                    PackageName = "828B5831.PiratesPearlsATreasureMatchingPuzzleG5EN2",
                    DescFileName = "game.xml",
                    PackageFileName = "game.appx",
                    WindowsProtocol = "pgplg5store19://",
                    ShortcutName = "Pirates & Pearls",
                    Name = new Dictionary<string, string> {
                        { "en", "Pirates & Pearls®: Match, build & design" },
                        { "de", "Pirates & Pearls®: Kombiniere, baue & entwirf" },
                        { "es", "Pirates & Pearls®: Match, build & design" },
                        { "es_es", "Pirates & Pearls: Сonstruir" },
                        { "fr", "Pirates & Pearls : Сoncevez" },
                        { "it", "Pirates & Pearls®: Abbina, costruisci e progetta" },
                        { "pt", "Pirates & Pearls®: Combine, construa e decore" },
                        { "pt_pt", "Pirates & Pearls®: Combina, constrói e decora" },
                        { "sv", "Pirates & Pearls®: Matcha, bygg och designa" },
                        { "ru", "Pirates & Pearls: Сокровища" },
                        { "zh", "海贼迷航: 匹配、<wbr>建设与设计" },
                        { "zh_tw", "海賊迷航: 配對、<wbr>建造和設計" },
                        { "ko", "Pirates & Pearls®: 짝 맞추기, <wbr>건설 및 디자인" },
                        { "ja", "パイレーツ・アンド・パールズ ：マッチ3パズル · デザイン" },
                        { "ar", "" },
                        { "nl", "Pirates & Pearls®: Match, build & design" }
                    },
                }
            },
            {
                "TheSecretSocietySetup", new AppEntry
                {
                    XPromoID = "com.g5e.secretsociety.winrt.g5en",
                    PackageName = "828B5831.TheSecretSociety-HiddenMystery-G5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store5://",
                    ShortcutName = "The Secret Society",
                    Name = new Dictionary<string, string> {
                        { "en", "The Secret Society: Mystery" },
                        { "de", "The Secret Society®: Wimmelbild" },
                        { "es", "Secret Society: Midnight City" },
                        { "es_es", "The Secret Society: Misterios" },
                        { "fr", "The Secret Society: Mystères" },
                        { "it", "The Secret Society: Misteri" },
                        { "pt", "The Secret Society: Mistério" },
                        { "pt_pt", "The Secret Society: Mistério" },
                        { "sv", "The Secret Society: Mysterium" },
                        { "ru", "The Secret Society®: Детектив" },
                        { "zh", "秘盟惊魂 - 寻物冒险" },
                        { "zh_tw", "秘盟驚魂 - 尋物冒險" },
                        { "ko", "The Secret Society®: 숨겨진 미스터리" },
                        { "ja", "The Secret Society® - あいてむ探し" },
                        { "ar", "The Secret Society®: غموض مستتر" },
                        { "nl", "The Secret Society: Mystery" }
                    },
                }
            },
            {
                "HawaiiMatch3ManiaSetup", new AppEntry
                {
                    XPromoID = "com.g5e.tropicalpg.winrt.g5en",
                    PackageName = "828B5831.HawaiiMatch-3ManiaG5EN2022",
                    DescFileName = "game.xml",
                    PackageFileName = "game.appx",
                    WindowsProtocol = "pgplg5store25://",
                    ShortcutName = "Hawaii Match-3 Mania",
                    Name = new Dictionary<string, string> {
                        { "en", "Hawaii Match-3 Mania®: Design" },
                        { "de", "Hawaii Match-3 Mania 3-Gewinnt" },
                        { "es", "Hawaii Match-3 Mania: Mansión" },
                        { "es_es", "Hawaii Match-3 Mania: Mansión" },
                        { "fr", "Hawaii Match-3 Mania: Maison" },
                        { "it", "Hawaii Match-3 Mania: La Villa" },
                        { "pt", "Hawaii Match-3 Mania: Mansão" },
                        { "pt_pt", "Hawaii Match-3 Mania®: Design" },
                        { "sv", "Hawaii Match-3 Mania: Design" },
                        { "ru", "Hawaii Match-3 Mania: Декор" },
                        { "zh", "Hawaii Match-3 Mania: 家居设计" },
                        { "zh_tw", "Hawaii Match-3 Mania®: 家居設計<wbr>及配對謎題遊戲" },
                        { "ko", "Hawaii Match-3 Mania: 3매치 퍼즐게임" },
                        { "ja", "Hawaii Match-3 Mania: マッチ3パズル" },
                        { "ar", "Hawaii Match-3 Mania® تصميم المنازل ولغز المطابقة" },
                        { "nl", "Hawaii Match-3 Mania®: Design" }
                    },
                }
            },
            {
                "SherlockSetup", new AppEntry
                {
                    XPromoID = "com.g5e.bookspg.winrt.g5en",
                    PackageName = "828B5831.SherlockHiddenMatch-3CasesG5EN2022",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store33://",
                    ShortcutName = "Sherlock",
                    Name = new Dictionary<string, string> {
                        { "en", "Sherlock・Hidden Object・Match 3" },
                        { "de", "Sherlock: Wimmelbild・3-Gewinnt" },
                        { "es", "Sherlock: Match Three Jewels" },
                        { "es_es", "Sherlock: Casos ocultos" },
                        { "fr", "Sherlock・Objets Cachés・Mystère" },
                        { "it", "Sherlock: Detective Match 3" },
                        { "pt", "Sherlock: Jogo de Combinar 3" },
                        { "pt_pt", "Sherlock: Hidden Match-3 Cases" },
                        { "sv", "Sherlock: Dolda tre-i-rad-fall" },
                        { "ru", "Шерлок・Игры на поиск предметов" },
                        { "zh", "Sherlock：隐藏三消探案" },
                        { "zh_tw", "Sherlock：隱藏三消破案" },
                        { "ko", "Sherlock: 숨겨진 매치-3 사건록" },
                        { "ja", "シャーロック：探偵とアイテムを探す3マッチパズルゲーム" },
                        { "ar", "Sherlock: مطابقة 3 قطع مخبأة" },
                        { "nl", "Sherlock・Hidden Object・Match 3" }
                    },
                }
            },
            {
                "SurvivorsSetup", new AppEntry
                {
                    XPromoID = "com.g5e.survivors.winrt.g5en",
                    PackageName = "828B5831.SurvivorstheQuestG5EN2",
                    DescFileName = "game.xml",
                    PackageFileName = "game.appx",
                    WindowsProtocol = "pgplg5store11://",
                    ShortcutName = "Survivors: the Quest",
                    Name = new Dictionary<string, string> {
                        { "en", "Survivors: the Quest®" },
                        { "de", "Survivors: The Quest" },
                        { "es", "Survivors: the Quest®" },
                        { "es_es", "Survivors: La misión" },
                        { "fr", "Survivors: La Quête" },
                        { "it", "Survivors: La missione" },
                        { "pt", "Survivors: A Busca" },
                        { "pt_pt", "Survivors: A Missão" },
                        { "sv", "Survivors: Uppdraget" },
                        { "ru", "Survivors: Остаться в живых" },
                        { "zh", "Survivors:  任務" },
                        { "zh_tw", "Survivors: 任務" },
                        { "ko", "Survivors: 탐색" },
                        { "ja", "Survivors：クエスト" },
                        { "ar", "" },
                        { "nl", "Survivors: the Quest®" }
                    },
                }
            },
            {
                "CrimeMysteriesSetup", new AppEntry
                {
                    XPromoID = "com.g5e.homicidesquadlapg.winrt.g5en",
                    PackageName = "828B5831.CrimeMysteriesMatch-3CasesG5EN2022",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store32://",
                    ShortcutName = "Crime Mysteries",
                    Name = new Dictionary<string, string> {
                        { "en", "Crime Mysteries® Hidden Murder" },
                        { "de", "Crime Mysteries®: Wimmelbilder" },
                        { "es", "Crime Mysteries®: LA Detective" },
                        { "es_es", "Crime Mysteries®: busca cosas" },
                        { "fr", "Crime Mysteries® Mystère Caché" },
                        { "it", "Crime Mysteries®: Trova oggetti" },
                        { "pt", "Crime Mysteries®: Descubra" },
                        { "pt_pt", "Crime Mysteries® Hidden Murder" },
                        { "sv", "Crime Mysteries®: Finn föremål" },
                        { "ru", "Crime Mysteries® игра детектив" },
                        { "zh", "Crime Mysteries®：寻物探案" },
                        { "zh_tw", "Crime Mysteries®：尋物遊戲" },
                        { "ko", "Crime Mysteries®: 숨겨진 미스터리 게임" },
                        { "ja", "Crime Mysteries®：犯罪ミステリー探偵 ゲーム" },
                        { "ar", "Crime Mysteries®: البحث عن عناصر ولغز مطابقة 3 قطع" },
                        { "nl", "Crime Mysteries® Hidden Murder" }
                    },
                }
            },
            {
                "HiddenEpeeSetup", new AppEntry
                {
                    XPromoID = "com.g5e.homs.winrt.g5en",
                    PackageName = "828B5831.506446C4DE5C3G5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.appx",
                    WindowsProtocol = "pgplg5store40://",
                    ShortcutName = "Hidden Epee",
                    Name = new Dictionary<string, string> {
                        { "en", "Hidden Epee — Mystery Game" },
                        { "de", "Versteckter Degen: Rätselspiel" },
                        { "es", "Hidden Epee - object hunt" },
                        { "es_es", "Hidden Epee: Juego de misterio" },
                        { "fr", "L’épée perdue – Jeu de mystère" },
                        { "it", "Hidden Epee — Gioco di mistero" },
                        { "pt", "Hidden Epee — Mystery Game" },
                        { "pt_pt", "Hidden Epee — Mystery Game" },
                        { "sv", "Hidden Epee — Mystery Game" },
                        { "ru", "Hidden Epee - поиск предметов" },
                        { "zh", "Hidden Epee——解谜游戏" },
                        { "zh_tw", "Hidden Epee — Mystery Game" },
                        { "ko", "Hidden Epee - <wbr>미스터리 게임" },
                        { "ja", "Hidden Epee：<wbr>ミステリーゲーム" },
                        { "ar", "" },
                        { "nl", "Hidden Epee — Mystery Game" }
                    },
                }
            },
            {
                "ParanormalSocietySetup", new AppEntry
                {
                    XPromoID = "com.g5e.paranormalsocietypg.winrt.g5en",
                    PackageName = "828B5831.TheParanormalSocietyHiddenAdventureG5EN2",
                    DescFileName = "game.xml",
                    PackageFileName = "game.appx",
                    WindowsProtocol = "pgplg5store17://",
                    ShortcutName = "The Paranormal Society",
                    Name = new Dictionary<string, string> {
                        { "en", "The Paranormal Society®: Hidden Object Adventure" },
                        { "de", "The Paranormal Society®: Wimmelbildabenteuer" },
                        { "es", "The Paranormal Society®: Hidden Object Adventure" },
                        { "es_es", "The Paranormal Society®: Aventura de objetos ocultos" },
                        { "fr", "The Paranormal Society® : Jeu d’objets cachés" },
                        { "it", "The Paranormal Society®: Avventura a oggetti nascosti" },
                        { "pt", "The Paranormal Society®: Aventura de Objetos Ocultos" },
                        { "pt_pt", "The Paranormal Society®" },
                        { "sv", "The Paranormal Society®: Ett äventyr med dolda föremål" },
                        { "ru", "The Paranormal Society® - Поиск скрытых предметов" },
                        { "zh", "The Paranormal Society®: 寻物历险" },
                        { "zh_tw", "The Paranormal Society®：尋物冒險" },
                        { "ko", "The Paranormal Society®: 숨은물건찾기 모험" },
                        { "ja", "The Paranormal Society®: アイテム探しアドベンチャー" },
                        { "ar", "" },
                        { "nl", "The Paranormal Society®: Hidden Object Adventure" }
                    },
                }
            },
            {
                "HiddenCitySetup", new AppEntry
                {
                    XPromoID = "com.g5e.hiddencity.winrt.g5en",
                    PackageName = "828B5831.HiddenCityMysteryofShadows2G5",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msixbundle",
                    WindowsProtocol = "pgplg5store9://",
                    ShortcutName = "Hidden City",
                    Name = new Dictionary<string, string> {
                        { "en", "Hidden City®: Hidden Objects & Pictures" },
                        { "de", "Hidden City®: Wimmelbildabenteuer" },
                        { "es", "Hidden City®: Hidden Object & Mystery Games" },
                        { "es_es", "Hidden City®: Aventura de objetos ocultos" },
                        { "fr", "Hidden City® : Jeu d’objets cachés" },
                        { "it", "Hidden City®: Avventura a oggetti nascosti" },
                        { "pt", "Hidden City®: Aventura de Objetos Ocultos" },
                        { "pt_pt", "Hidden City®: Aventura de Objetos Escondidos" },
                        { "sv", "Hidden City®: Ett äventyr med dolda föremål" },
                        { "ru", "Hidden City®: Поиск скрытых предметов" },
                        { "zh", "神秘之城：暗影迷踪寻物历险" },
                        { "zh_tw", "隱秘城市：暗影之謎尋物冒險" },
                        { "ko", "Hidden City®: 그림자의 비밀" },
                        { "ja", "Hidden City®: ミステリー・オブ・シャドウズ" },
                        { "ar", "Hidden City®: مغامرة الكائن الخفي" },
                        { "nl", "Hidden City®: Hidden Objects & Pictures" }
                    },
                }
            },
            {
                "TropicalMergeSetup", new AppEntry
                {
                    XPromoID = "com.g5e.tropicalmerge.winrt.g5en",
                    PackageName = "828B5831.TropicalMergeG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store72://",
                    ShortcutName = "Tropical Merge",
                    Name = new Dictionary<string, string> {
                        { "en", "Tropical Merge" },
                        { "de", "Tropical Merge" },
                        { "es", "Tropical Merge" },
                        { "es_es", "Tropical Merge" },
                        { "fr", "Tropical Merge" },
                        { "it", "Tropical Merge" },
                        { "pt", "Tropical Merge" },
                        { "pt_pt", "Tropical Merge" },
                        { "sv", "Tropical Merge" },
                        { "ru", "Tropical Merge" },
                        { "zh", "Tropical Merge" },
                        { "zh_tw", "Tropical Merge" },
                        { "ko", "Tropical Merge" },
                        { "ja", "Tropical Merge" },
                        { "ar", "" },
                        { "nl", "Tropical Merge" }
                    },
                }
            },
            {
                "FairylandSetup", new AppEntry
                {
                    XPromoID = "com.g5e.fairyland.winrt.g5en",
                    PackageName = "828B5831.FairylandG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store73://",
                    ShortcutName = "Fairyland",
                    Name = new Dictionary<string, string> {
                        { "en", "Fairyland: Merge & Magic" },
                        { "de", "Fairyland: Verschmelzen und Magie" },
                        { "es", "Fairyland: Fusión y magia" },
                        { "es_es", "Fairyland: Fusión y magia" },
                        { "fr", "Fairyland · Un monde de fusion et de magie" },
                        { "it", "Fairyland: magia e fusioni" },
                        { "pt", "Fairyland: combinação e magia" },
                        { "pt_pt", "Fairyland: Fusão e Magia" },
                        { "sv", "Fairyland: Sammanslagning och magi" },
                        { "ru", "Fairyland: Слияние и Магия" },
                        { "zh", "Fairyland：合成魔法" },
                        { "zh_tw", "Fairyland：魔法合成" },
                        { "ko", "Fairyland: 머지 마법 게임" },
                        { "ja", "Fairyland：マージ＆マジック" },
                        { "ar", "" },
                        { "nl", "Fairyland: Samenvoegspellen en magie" }
                    },
                }
            },
            {
                "HarvestLandSetup", new AppEntry
                {
                    XPromoID = "com.g5e.harvestland.winrt.g5en",
                    PackageName = "828B5831.HarvestLandG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.appx",
                    WindowsProtocol = "pgplg5store74://",
                    ShortcutName = "Harvest Land",
                    Name = new Dictionary<string, string> {
                        { "en", "Harvest Land" },
                        { "de", "Siedlungsglück" },
                        { "es", "Harvest Land" },
                        { "es_es", "Harvest Land" },
                        { "fr", "Terre Prospère" },
                        { "it", "Terra prosperosa" },
                        { "pt", "Harvest Land" },
                        { "pt_pt", "Harvest Land" },
                        { "sv", "Harvest Land" },
                        { "ru", "Harvest Land" },
                        { "zh", "Harvest Land" },
                        { "zh_tw", "Harvest Land" },
                        { "ko", "하베스트 랜드" },
                        { "ja", "実りの地" },
                        { "ar", "" },
                        { "nl", "Harvest Land" }
                    },
                }
            },
            {
                "DesignVilleSetup", new AppEntry
                {
                    XPromoID = "com.g5e.designville.winrt.g5en",
                    PackageName = "828B5831.DesignvilleMergeDesignG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store75://",
                    ShortcutName = "DesignVille",
                    Name = new Dictionary<string, string> {
                        { "en", "DesignVille: Merge & Design" },
                        { "de", "DesignVille: Merge & Design" },
                        { "es", "DesignVille: Merge & Design" },
                        { "es_es", "DesignVille: Merge & Design" },
                        { "fr", "DesignVille · Design en fusion !" },
                        { "it", "DesignVille: unisci e progetta" },
                        { "pt", "DesignVille: Combinação e Design" },
                        { "pt_pt", "DesignVille: Fusão e Design" },
                        { "sv", "DesignVille: Slå samman och designa" },
                        { "ru", "DesignVille: Слияние и дизайн" },
                        { "zh", "DesignVille：合成与设计" },
                        { "zh_tw", "DesignVille：合成與設計" },
                        { "ko", "DesignVille: 머지 및 디자인 게임" },
                        { "ja", "DesignVille：マージ＆デザイン" },
                        { "ar", "" },
                        { "nl", "DesignVille: Samenvoegen en ontwerpen" }
                    },
                }
            },
            {
                "PieceofCakeSetup", new AppEntry
                {
                    XPromoID = "com.g5e.pieceofcake.winrt.g5en",
                    PackageName = "828B5831.PieceofCakeG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store77://",
                    ShortcutName = "Piece of Cake",
                    Name = new Dictionary<string, string> {
                        { "en", "Piece of Cake: Merge and Bake" },
                        { "de", "Piece of Cake: Verschmilz und backe " },
                        { "es", "Piece of Cake: fusiona y hornea " },
                        { "es_es", "Piece of Cake: fusiona y hornea" },
                        { "fr", "Piece of Cake · Cuisine en fusion\u00A0!" },
                        { "it", "Piece of Cake: unisci e cucina " },
                        { "pt", "Piece of Cake: combine e cozinhe" },
                        { "pt_pt", "Piece of Cake: combina e cozinha" },
                        { "sv", "Piece of Cake: Slå samman och baka " },
                        { "ru", "Рецепт Счастья" },
                        { "zh", "Piece of Cake：合成与烘焙 " },
                        { "zh_tw", "Piece of Cake: 合成與烘焙 " },
                        { "ko", "Piece of Cake: 머지와 베이킹 게임 " },
                        { "ja", "Piece of Cake：マージ＆ベイク " },
                        { "ar", "" },
                        { "nl", "Piece of Cake: samenvoegen en bakken " }
                    },
                }
            },
            {
                "CrowdExpressSetup", new AppEntry
                {
                    XPromoID = "com.g5e.crowdexpress.winrt.g5en",
                    PackageName = "828B5831.CrowdExpressG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.appx",
                    WindowsProtocol = "pgplg5store78://",
                    ShortcutName = "Crowd Express",
                    Name = new Dictionary<string, string> {
                        { "en", "Crowd Express" },
                        { "de", "Crowd Express" },
                        { "es", "Crowd Express" },
                        { "es_es", "Crowd Express" },
                        { "fr", "Crowd Express" },
                        { "it", "Crowd Express" },
                        { "pt", "Crowd Express" },
                        { "pt_pt", "Crowd Express" },
                        { "sv", "Crowd Express" },
                        { "ru", "Crowd Express" },
                        { "zh", "Crowd Express" },
                        { "zh_tw", "Crowd Express" },
                        { "ko", "Crowd Express" },
                        { "ja", "Crowd Express" },
                        { "ar", "" },
                        { "nl", "Crowd Express" }
                    },
                }
            },
            {
                "HolePeopleSetup", new AppEntry
                {
                    XPromoID = "com.g5e.holepeople.winrt.g5en",
                    PackageName = "828B5831.HolePeopleG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.appx ",
                    WindowsProtocol = "pgplg5store79://",
                    ShortcutName = "Hole People",
                    Name = new Dictionary<string, string> {
                        { "en", "Hole People" },
                        { "de", "Hole People" },
                        { "es", "Hole People" },
                        { "es_es", "Hole People" },
                        { "fr", "Hole People" },
                        { "it", "Hole People" },
                        { "pt", "Hole People" },
                        { "pt_pt", "Hole People" },
                        { "sv", "Hole People" },
                        { "ru", "Hole People" },
                        { "zh", "Hole People" },
                        { "zh_tw", "Hole People" },
                        { "ko", "Hole People" },
                        { "ja", "Hole People" },
                        { "ar", "" },
                        { "nl", "Hole People" }
                    },
                }
            },
            {
                "SpookySuitesSetup", new AppEntry
                {
                    XPromoID = "com.g5.spookysuites.winrt.g5en",
                    PackageName = "828B5831.SpookySuitesG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store80://",
                    ShortcutName = "Spooky Suites",
                    Name = new Dictionary<string, string> {
                        { "en", "Spooky Suites: Match-3 Game" },
                        { "de", "Spooky Suites: 3-Gewinnt-Spiel" },
                        { "es", "Spooky Suites: Juego de combina 3" },
                        { "es_es", "Spooky Suites: Juego de combina 3" },
                        { "fr", "Spooky Suites · Jeu de match-3" },
                        { "it", "Spooky Suites: gioco match-3" },
                        { "pt", "Spooky Suites: jogo de combinar 3" },
                        { "pt_pt", "Spooky Suites: jogo de combinar-3" },
                        { "sv", "Spooky Suites: Spel med tre-i-rad" },
                        { "ru", "Spooky Suites: игра жанра «3 в ряд»" },
                        { "zh", "Spooky Suites：三消游戏" },
                        { "zh_tw", "Spooky Suites：三消遊戲" },
                        { "ko", "Spooky Suites: 매치-3 게임" },
                        { "ja", "Spooky Suites：マッチ3パズルゲーム" },
                        { "ar", "" },
                        { "nl", "Spooky Suites: Match-3-game" }
                    },
                }
            },
            {
                "MansionTaleSetup", new AppEntry
                {
                    XPromoID = "com.g5e.mansiontalemergesecrets.winrt.g5en",
                    PackageName = "828B5831.MansionTaleMergeSecretsG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store81://",
                    ShortcutName = "Mansion Tale",
                    Name = new Dictionary<string, string> {
                        { "en", "Mansion Tale: Merge Secrets" },
                        { "de", "Mansion Tale: Merge-Geheimnisse" },
                        { "es", "Mansion Tale: Secretos de fusión" },
                        { "es_es", "Mansion Tale: Secretos de fusión" },
                        { "fr", "Mansion Tale · Secrets et fusions " },
                        { "it", "Mansion Tale: unisci e scopri " },
                        { "pt", "Mansion Tale: Combine Segredos" },
                        { "pt_pt", "Mansion Tale: Combinação de Segredos" },
                        { "sv", "Mansion Tale" },
                        { "ru", "Mansion Tale: Секреты и слияния" },
                        { "zh", "《Mansion Tale：合成揭秘》" },
                        { "zh_tw", "《Mansion Tale：合成揭秘》" },
                        { "ko", "Mansion Tale: 머지 및 비밀" },
                        { "ja", "「Mansion Tale：マージ・シークレット」" },
                        { "ar", "" },
                        { "nl", "Mansion Tale: Geheimen samenvoegen" }
                    },
                }
            },
            {
                "GummyDropSetup", new AppEntry
                {
                    XPromoID = "com.g5e.gummydropmatch3puzzles.winrt.g5en",
                    PackageName = "828B5831.GummyDropMatch3PuzzlesG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store82://",
                    ShortcutName = "Gummy Drop! ",
                    Name = new Dictionary<string, string> {
                        { "en", "Gummy Drop! " },
                        { "de", "Gummy Drop! " },
                        { "es", "Gummy Drop! " },
                        { "es_es", "Gummy Drop! " },
                        { "fr", "Gummy Drop! " },
                        { "it", "Gummy Drop! " },
                        { "pt", "Gummy Drop! " },
                        { "pt_pt", "Gummy Drop! " },
                        { "sv", "Gummy Drop! " },
                        { "ru", "Gummy Drop! " },
                        { "zh", "Gummy Drop! " },
                        { "zh_tw", "Gummy Drop! " },
                        { "ko", "Gummy Drop! " },
                        { "ja", "Gummy Drop! " },
                        { "ar", "" },
                        { "nl", "Gummy Drop! " }
                    },
                }
            },
            {
                "MergeRestaurantSetup", new AppEntry
                {
                    XPromoID = "com.g5e.mergerestaurant.winrt.g5en",
                    PackageName = "828B5831.MergeRestaurantG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.appx",
                    WindowsProtocol = "pgplg5store84://",
                    ShortcutName = "Merge Restaurant",
                    Name = new Dictionary<string, string> {
                        { "en", "Merge Restaurant" },
                        { "de", "Merge Restaurant" },
                        { "es", "Merge Restaurant" },
                        { "es_es", "Merge Restaurant" },
                        { "fr", "Merge Restaurant" },
                        { "it", "Merge Restaurant" },
                        { "pt", "Merge Restaurant" },
                        { "pt_pt", "Merge Restaurant" },
                        { "sv", "Merge Restaurant" },
                        { "ru", "Merge Restaurant" },
                        { "zh", "Merge Restaurant" },
                        { "zh_tw", "Merge Restaurant" },
                        { "ko", "Merge Restaurant" },
                        { "ja", "Merge Restaurant" },
                        { "ar", "" },
                        { "nl", "Merge Restaurant" }
                    },
                }
            },
            {
                "SolitaireSocialSetup", new AppEntry
                {
                    XPromoID = "com.g5e.solitairesocial.winrt.g5en",
                    PackageName = "828B5831.SolitaireSocialG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix ",
                    WindowsProtocol = "pgplg5store83://",
                    ShortcutName = "Solitaire Social",
                    Name = new Dictionary<string, string> {
                        { "en", "Solitaire Social" },
                        { "de", "Solitaire Social" },
                        { "es", "Solitaire Social" },
                        { "es_es", "Solitaire Social" },
                        { "fr", "Solitaire Social" },
                        { "it", "Solitaire Social" },
                        { "pt", "Solitaire Social" },
                        { "pt_pt", "Solitaire Social" },
                        { "sv", "Solitaire Social" },
                        { "ru", "Solitaire Social" },
                        { "zh", "Solitaire Social" },
                        { "zh_tw", "Solitaire Social" },
                        { "ko", "Solitaire Social" },
                        { "ja", "Solitaire Social" },
                        { "ar", "Solitaire Social" },
                        { "nl", "Solitaire Social" }
                    },
                }
            },
            {
                "MergeHavenSetup", new AppEntry
                {
                    XPromoID = "com.g5e.mergehaven.winrt.g5en",
                    PackageName = "828B5831.MergeHavenG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store85://",
                    ShortcutName = "Merge Haven",
                    Name = new Dictionary<string, string> {
                        { "en", "Merge Haven" },
                        { "de", "Merge Haven" },
                        { "es", "Merge Haven" },
                        { "es_es", "Merge Haven" },
                        { "fr", "Merge Haven" },
                        { "it", "Merge Haven" },
                        { "pt", "Merge Haven" },
                        { "pt_pt", "Merge Haven" },
                        { "sv", "Merge Haven" },
                        { "ru", "Merge Haven" },
                        { "zh", "Merge Haven" },
                        { "zh_tw", "Merge Haven" },
                        { "ko", "Merge Haven" },
                        { "ja", "Merge Haven" },
                        { "ar", "" },
                        { "nl", "Merge Haven" }
                    },
                }
            },
            {
                "MergestKingdomSetup", new AppEntry
                {
                    XPromoID = "com.g5e.mergestkingdom.winrt.g5en",
                    PackageName = "828B5831.MergestKingdomG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store86://",
                    ShortcutName = "Mergest Kingdom",
                    Name = new Dictionary<string, string> {
                        { "en", "Mergest Kingdom" },
                        { "de", "Mergest Kingdom" },
                        { "es", "Mergest Kingdom" },
                        { "es_es", "Mergest Kingdom" },
                        { "fr", "Mergest Kingdom" },
                        { "it", "Mergest Kingdom" },
                        { "pt", "Mergest Kingdom" },
                        { "pt_pt", "Mergest Kingdom" },
                        { "sv", "Mergest Kingdom" },
                        { "ru", "Mergest Kingdom" },
                        { "zh", "Mergest Kingdom" },
                        { "zh_tw", "Mergest Kingdom" },
                        { "ko", "Mergest Kingdom" },
                        { "ja", "Mergest Kingdom" },
                        { "ar", "" },
                        { "nl", "Mergest Kingdom" }
                    },
                }
            },
            {
                "LegendaleSetup", new AppEntry
                {
                    XPromoID = "com.g5e.legendale.winrt.g5en",
                    PackageName = "828B5831.LegendaleIslandAdventureG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix ",
                    WindowsProtocol = "pgplg5store87://",
                    ShortcutName = "Legendale",
                    Name = new Dictionary<string, string> {
                        { "en", "Legendale" },
                        { "de", "Legendale" },
                        { "es", "Legendale" },
                        { "es_es", "Legendale" },
                        { "fr", "Legendale" },
                        { "it", "Legendale" },
                        { "pt", "Legendale" },
                        { "pt_pt", "Legendale" },
                        { "sv", "Legendale" },
                        { "ru", "Legendale" },
                        { "zh", "Legendale" },
                        { "zh_tw", "Legendale" },
                        { "ko", "Legendale" },
                        { "ja", "Legendale" },
                        { "ar", "" },
                        { "nl", "Legendale" }
                    },
                }
            },
            {
                "PiggyBlastSlotsSetup", new AppEntry
                {
                    XPromoID = "com.g5e.piggyblastslots.winrt.g5en",
                    PackageName = "828B5831.PiggyBlastSlotsG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix ",
                    WindowsProtocol = "pgplg5store88://",
                    ShortcutName = "Piggy Blast Slots",
                    Name = new Dictionary<string, string> {
                        { "en", "Piggy Blast Slots" },
                        { "de", "Piggy Blast Slots" },
                        { "es", "Piggy Blast Slots" },
                        { "es_es", "Piggy Blast Slots" },
                        { "fr", "Piggy Blast Slots" },
                        { "it", "Piggy Blast Slots" },
                        { "pt", "Piggy Blast Slots" },
                        { "pt_pt", "Piggy Blast Slots" },
                        { "sv", "Piggy Blast Slots" },
                        { "ru", "Piggy Blast Slots" },
                        { "zh", "Piggy Blast Slots" },
                        { "zh_tw", "Piggy Blast Slots" },
                        { "ko", "Piggy Blast Slots" },
                        { "ja", "Piggy Blast Slots" },
                        { "ar", "" },
                        { "nl", "Piggy Blast Slots" }
                    },
                }
            },
            {
                "CityIsland6Setup", new AppEntry
                {
                    XPromoID = "com.g5e.cityisland6.winrt.g5en",
                    PackageName = "828B5831.CityIsland6G5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store89://",
                    ShortcutName = "City Island 6",
                    Name = new Dictionary<string, string> {
                        { "en", "City Island 6" },
                        { "de", "City Island 6" },
                        { "es", "City Island 6" },
                        { "es_es", "City Island 6" },
                        { "fr", "City Island 6" },
                        { "it", "City Island 6" },
                        { "pt", "City Island 6" },
                        { "pt_pt", "City Island 6" },
                        { "sv", "City Island 6" },
                        { "ru", "City Island 6" },
                        { "zh", "City Island 6" },
                        { "zh_tw", "City Island 6" },
                        { "ko", "City Island 6" },
                        { "ja", "City Island 6" },
                        { "ar", "" },
                        { "nl", "City Island 6" }
                    },
                }
            },
            {
                "CradleOfEmpiresSetup", new AppEntry
                {
                    XPromoID = "com.g5e.cradleofempires.win.g5en",
                    PackageName = "828B5831.CradleOfEmpiresG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store90://",
                    ShortcutName = "Cradle of Empires",
                    Name = new Dictionary<string, string> {
                        { "en", "Cradle of Empires" },
                        { "de", "" },
                        { "es", "" },
                        { "es_es", "" },
                        { "fr", "" },
                        { "it", "" },
                        { "pt", "" },
                        { "pt_pt", "" },
                        { "sv", "" },
                        { "ru", "" },
                        { "zh", "" },
                        { "zh_tw", "" },
                        { "ko", "" },
                        { "ja", "" },
                        { "ar", "" },
                        { "nl", "" }
                    },
                }
            },
            {
                "SteamCitySetup", new AppEntry
                {
                    XPromoID = "com.g5e.steamcity.win.g5en",
                    PackageName = "828B5831.SteamCityG5EN",
                    DescFileName = "game.xml",
                    PackageFileName = "game.msix",
                    WindowsProtocol = "pgplg5store92://",
                    ShortcutName = "Steam City",
                    Name = new Dictionary<string, string> {
                        { "en", "Steam City" },
                        { "de", "" },
                        { "es", "" },
                        { "es_es", "" },
                        { "fr", "" },
                        { "it", "" },
                        { "pt", "" },
                        { "pt_pt", "" },
                        { "sv", "" },
                        { "ru", "" },
                        { "zh", "" },
                        { "zh_tw", "" },
                        { "ko", "" },
                        { "ja", "" },
                        { "ar", "" },
                        { "nl", "" }
                    },
                }
            },
        };
    }
}
