/*
 * Provides UI text in ten languages, keyed by the Turkish wording of each text. Derle fills a list
 * of ten language codes and ten parallel string lists, one per language, where the same index
 * holds the same text in every list. Ceviri finds the position of its argument in the Turkish list
 * and returns the entry at that position from the list picked by the shared dilkod field; the key
 * "_dil" returns entry 0. Degistir moves dilkod to the next code in the code list, wrapping after
 * the last. All state is static and shared, and Derle must run before Degistir, or before Ceviri
 * with a matching dilkod.
 */
using System;
using System.Collections.Generic;

namespace DBBilgiler
{
    /// <summary>
    /// Keeps all language state in static fields, so the whole program has a single active
    /// language. No field is set up until Derle runs, and dilkod is never assigned here except by
    /// Degistir.
    /// </summary>
    public static class DilSistem
    {
        /// <summary>
        /// Becomes true on the first call to Derle. Any later call sees true and returns at once,
        /// so the code list and the text lists are built only once.
        /// </summary>
        public static bool derlendi;
        /// <summary>
        /// Code of the active language. Ceviri compares it with "tr", "en", "pt", "de", "fr", "ru",
        /// "hi", "it", "ja" and "zh", and Degistir steps it through dil_kodlar_liste. It starts as
        /// null. While it matches none of those codes, Ceviri returns an empty string.
        /// </summary>
        public static string dilkod;
        /// <summary>
        /// Sets the order in which Degistir cycles through the languages. It is null until Derle
        /// fills it, so calling Degistir first throws a NullReferenceException.
        /// </summary>
        public static List<string> dil_kodlar_liste;

        /// <summary>
        /// Key list for every lookup. Ceviri searches this list for its argument and uses the index
        /// it finds on the target language's list. FindIndex returns only the first match and == is
        /// an ordinal, case-sensitive comparison, so entries here must stay distinct and callers
        /// must pass the exact text.
        /// </summary>
        public static List<string> Turkce_Yazilar;
        /// <summary>
        /// This list and the eight after it each hold the same texts as Turkce_Yazilar in the same
        /// order, so index i here is the translation of Turkce_Yazilar[i]. They are only read by
        /// index, never searched.
        /// </summary>
        public static List<string> ingilizce_Yazilar;
        public static List<string> portekizce_Yazilar;
        public static List<string> almanca_Yazilar;
        public static List<string> fransizca_Yazilar;
        public static List<string> rusca_Yazilar;
        public static List<string> hintce_Yazilar;
        public static List<string> italyanca_Yazilar;
        public static List<string> japonca_Yazilar;
        public static List<string> cince_Yazilar;

        /// <summary>
        /// Builds the code list and all ten text lists from literals. Degistir always reads
        /// dil_kodlar_liste, and Ceviri reads the lists whenever dilkod matches a code, so Derle
        /// has to run before them. Repeated calls cost only the flag check.
        /// </summary>
        public static void Derle()
        {
            // On a repeated call the lists built the first time are kept as they are. Without this
            // check, every call would replace all eleven lists with freshly filled ones.
            if (derlendi) return;
            derlendi = true;
            // The order of these Adds is Degistir's cycling order. "tr" comes first, so it is the
            // code chosen after "zh" wraps around, and also when dilkod is null or unknown.
            dil_kodlar_liste = new List<string>();
            // Capacity only preallocates room; it puts no limit on how many codes can be added.
            dil_kodlar_liste.Capacity = 10;
            dil_kodlar_liste.Add("tr");
            dil_kodlar_liste.Add("en");
            dil_kodlar_liste.Add("pt");
            dil_kodlar_liste.Add("de");
            dil_kodlar_liste.Add("fr");
            dil_kodlar_liste.Add("ru");
            dil_kodlar_liste.Add("hi");
            dil_kodlar_liste.Add("it");
            dil_kodlar_liste.Add("ja");
            dil_kodlar_liste.Add("zh");
            // Each list starts empty here and is filled in its own block below. Ceviri indexes the
            // lists directly, so a language list shorter than Turkce_Yazilar would make lookups of
            // its later keys throw ArgumentOutOfRangeException.
            Turkce_Yazilar = new List<string>();
            ingilizce_Yazilar = new List<string>();
            portekizce_Yazilar = new List<string>();
            almanca_Yazilar = new List<string>();
            fransizca_Yazilar = new List<string>();
            rusca_Yazilar = new List<string>();
            hintce_Yazilar = new List<string>();
            italyanca_Yazilar = new List<string>();
            japonca_Yazilar = new List<string>();
            cince_Yazilar = new List<string>();

            // Every language block adds 58 entries, which fits inside this preallocated capacity
            // of 100. The capacity is a size hint, not a limit. Adding a key means adding one
            // entry at the same position in all ten blocks.
            Turkce_Yazilar.Capacity = 100;
            // Index 0 holds the language's own name, and Ceviri returns it for the special key
            // "_dil". Passing "Türkçe" itself also finds index 0 and gives the same result.
            Turkce_Yazilar.Add("Türkçe");
            // From here on, each Turkish entry is a lookup key. For example, "AYARLAR" is at index
            // 3, so with dilkod "de" Ceviri("AYARLAR") returns almanca_Yazilar[3], which is
            // "EINSTELLUNGEN".
            Turkce_Yazilar.Add("OYNA");
            Turkce_Yazilar.Add("DEVAM");
            Turkce_Yazilar.Add("AYARLAR");
            Turkce_Yazilar.Add("ANA MENÜ");
            Turkce_Yazilar.Add("ÇIKIŞ");
            Turkce_Yazilar.Add("Tamam");
            Turkce_Yazilar.Add("BOYAMA");
            Turkce_Yazilar.Add("Genel");
            Turkce_Yazilar.Add("Desen");
            Turkce_Yazilar.Add("Kapaklar");
            Turkce_Yazilar.Add("BECERİLER");
            // From here to "Engellere karşı savunma sağlar." the entries come in name and
            // description pairs, one pair per skill (indices 12 to 25). A description's index is
            // therefore always its name's index plus one, in every language.
            Turkce_Yazilar.Add("Kontrol Hızı");
            Turkce_Yazilar.Add("Topun kontrol hızını arttırır.");
            Turkce_Yazilar.Add("Hava Kapasitesi");
            Turkce_Yazilar.Add("Hava kapasitesini artırır.");
            Turkce_Yazilar.Add("Engel Bildirici");
            Turkce_Yazilar.Add("Engellerin, özel elmasların ve jet yakıtların nereden geldiğini gösterir.");
            Turkce_Yazilar.Add("Elmas Mıknatısı");
            Turkce_Yazilar.Add("Elmasları uzaktan toplar.");
            Turkce_Yazilar.Add("Beceri Arttırıcı");
            Turkce_Yazilar.Add("Oyunda geçerli olarak diğer beceriyi arttırır.");
            Turkce_Yazilar.Add("Gecikme");
            Turkce_Yazilar.Add("Engellerin gecikmeli gelmesini sağlar.");
            Turkce_Yazilar.Add("Defans");
            Turkce_Yazilar.Add("Engellere karşı savunma sağlar.");
            Turkce_Yazilar.Add("Grafikler");
            Turkce_Yazilar.Add("Müzik");
            Turkce_Yazilar.Add("SFX");
            Turkce_Yazilar.Add("Dil");
            Turkce_Yazilar.Add("PASİF");
            Turkce_Yazilar.Add("AKTİF");
            Turkce_Yazilar.Add("KİLİDİ AÇ");
            Turkce_Yazilar.Add("YÜKSELT");
            Turkce_Yazilar.Add("Yeni sürüm mevcut!");
            Turkce_Yazilar.Add("OYUN SONU");
            Turkce_Yazilar.Add("Yeni Rekor!");
            Turkce_Yazilar.Add("Bağlantı Sorunu");
            // The time-unit words are lower-case keys and must be passed exactly that way. With
            // dilkod "en", Ceviri("saat") finds index 39 and returns ingilizce_Yazilar[39],
            // "hour", but "Saat" is not found.
            Turkce_Yazilar.Add("gün");
            Turkce_Yazilar.Add("saat");
            Turkce_Yazilar.Add("dakika");
            Turkce_Yazilar.Add("saniye");
            Turkce_Yazilar.Add("Elmas");
            Turkce_Yazilar.Add("Toplam kazanılan elmas");
            Turkce_Yazilar.Add("Toplam harcanan elmas");
            Turkce_Yazilar.Add("Toplam oyun süresi");
            Turkce_Yazilar.Add("Gidilen en son gezegen");
            Turkce_Yazilar.Add("Toplam oyun başlatma");
            Turkce_Yazilar.Add("Toplam oyun bitirme");
            Turkce_Yazilar.Add("İSTATİSTİKLER");
            Turkce_Yazilar.Add("İlk giriş için internet bağlantısı gerekiyor.");
            Turkce_Yazilar.Add("Bağlan");
            Turkce_Yazilar.Add("Kapat");
            Turkce_Yazilar.Add("ÖDÜL ALINDI");
            Turkce_Yazilar.Add("Günlük ödül alındı.");
            // "Kontrol" and "Kontrol Hızı" are separate keys. The match is on the whole string, so
            // passing "Kontrol" gives index 55 and never the longer entry at index 12.
            Turkce_Yazilar.Add("Kontrol");
            Turkce_Yazilar.Add("HAKKINDA");
            // Last entry, index 57. A key added after it needs a matching entry appended at the
            // same position in each of the other nine blocks, or lookups of that key in those
            // languages will throw.
            Turkce_Yazilar.Add("Sesler");

            // English block, in the same index order as the Turkish one. Entry 0 is returned for
            // "_dil" when dilkod is "en". Texts here are never searched, so strings that also
            // appear in other blocks, such as "SFX" or "OK", cause no ambiguity.
            ingilizce_Yazilar.Capacity = 100;
            ingilizce_Yazilar.Add("English");
            ingilizce_Yazilar.Add("PLAY");
            ingilizce_Yazilar.Add("RESUME");
            ingilizce_Yazilar.Add("SETTINGS");
            ingilizce_Yazilar.Add("MAIN MENU");
            ingilizce_Yazilar.Add("EXIT");
            ingilizce_Yazilar.Add("OK");
            ingilizce_Yazilar.Add("PAINTING");
            ingilizce_Yazilar.Add("General");
            ingilizce_Yazilar.Add("Pattern");
            ingilizce_Yazilar.Add("Covers");
            ingilizce_Yazilar.Add("SKILLS");
            ingilizce_Yazilar.Add("Control Speed");
            ingilizce_Yazilar.Add("Increases the control speed of ball.");
            ingilizce_Yazilar.Add("Air Capacity");
            ingilizce_Yazilar.Add("Increases the air capacity.");
            ingilizce_Yazilar.Add("Obstacle Notifier");
            ingilizce_Yazilar.Add("Shows where the obstacles, special diamonds and jet fuels come from.");
            ingilizce_Yazilar.Add("Magnet of Diamond");
            ingilizce_Yazilar.Add("Collects the diamonds remotely.");
            ingilizce_Yazilar.Add("Skill Increaser");
            ingilizce_Yazilar.Add("Only in game available increase other skill.");
            ingilizce_Yazilar.Add("Delay");
            ingilizce_Yazilar.Add("The obstacles is delayed income.");
            ingilizce_Yazilar.Add("Defence");
            ingilizce_Yazilar.Add("Provides defense against obstacles.");
            ingilizce_Yazilar.Add("Graphics");
            ingilizce_Yazilar.Add("Music");
            ingilizce_Yazilar.Add("SFX");
            ingilizce_Yazilar.Add("Language");
            ingilizce_Yazilar.Add("PASSIVE");
            ingilizce_Yazilar.Add("ACTIVE");
            ingilizce_Yazilar.Add("UNLOCK");
            ingilizce_Yazilar.Add("UPGRADE");
            ingilizce_Yazilar.Add("New Version Available!");
            ingilizce_Yazilar.Add("GAME OVER");
            ingilizce_Yazilar.Add("New Record!");
            ingilizce_Yazilar.Add("Connection Problem");
            ingilizce_Yazilar.Add("day");
            ingilizce_Yazilar.Add("hour");
            ingilizce_Yazilar.Add("minute");
            ingilizce_Yazilar.Add("second");
            ingilizce_Yazilar.Add("Diamond");
            ingilizce_Yazilar.Add("Total diamond won");
            ingilizce_Yazilar.Add("Total diamond spent");
            ingilizce_Yazilar.Add("Total game time");
            ingilizce_Yazilar.Add("Last visited planet");
            ingilizce_Yazilar.Add("Total game start");
            ingilizce_Yazilar.Add("Total game end");
            ingilizce_Yazilar.Add("STATISTICS");
            ingilizce_Yazilar.Add("Need internet connection for first login.");
            ingilizce_Yazilar.Add("Connect");
            ingilizce_Yazilar.Add("Quit");
            ingilizce_Yazilar.Add("AWARD RECEIPTED");
            ingilizce_Yazilar.Add("Daily award receipted.");
            ingilizce_Yazilar.Add("Control");
            ingilizce_Yazilar.Add("ABOUT");
            ingilizce_Yazilar.Add("Sounds");

            // Portuguese block, in the same index order. For example, the key "AYARLAR" at index 3
            // gives "CONFIGURAÇÕES" when dilkod is "pt".
            portekizce_Yazilar.Capacity = 100;
            portekizce_Yazilar.Add("Português");
            portekizce_Yazilar.Add("JOGAR");
            portekizce_Yazilar.Add("RETOMAR");
            portekizce_Yazilar.Add("CONFIGURAÇÕES");
            portekizce_Yazilar.Add("MENU PRINCIPAL");
            portekizce_Yazilar.Add("SAIR");
            portekizce_Yazilar.Add("Okey");
            portekizce_Yazilar.Add("QUADRO");
            portekizce_Yazilar.Add("Geral");
            portekizce_Yazilar.Add("Padrão");
            portekizce_Yazilar.Add("Covers");
            portekizce_Yazilar.Add("SKILLS");
            portekizce_Yazilar.Add("Controle de velocidade");
            portekizce_Yazilar.Add("Aumenta a velocidade de controle de bola.");
            portekizce_Yazilar.Add("Capacidade aérea");
            portekizce_Yazilar.Add("Aumenta a capacidade de ar.");
            portekizce_Yazilar.Add("Notificador de obstáculo");
            portekizce_Yazilar.Add("Mostra os obstáculos, diamantes especiais e combustíveis para aviação donde.");
            portekizce_Yazilar.Add("Ímã de diamante");
            portekizce_Yazilar.Add("Recolhe os diamantes remotamente.");
            portekizce_Yazilar.Add("Habilidade Increaser");
            portekizce_Yazilar.Add("Apenas no jogo disponível aumentar outra habilidade.");
            portekizce_Yazilar.Add("Delay");
            portekizce_Yazilar.Add("Os obstáculos é renda atrasada.");
            portekizce_Yazilar.Add("Defesa");
            portekizce_Yazilar.Add("Constitui defesa contra obstáculos.");
            portekizce_Yazilar.Add("Gráficos");
            portekizce_Yazilar.Add("Música");
            portekizce_Yazilar.Add("SFX");
            portekizce_Yazilar.Add("Língua");
            portekizce_Yazilar.Add("PASSIVA");
            portekizce_Yazilar.Add("ATIVO");
            portekizce_Yazilar.Add("DESBLOQUEAR");
            portekizce_Yazilar.Add("UPGRADE");
            portekizce_Yazilar.Add("Nova versão disponível!");
            portekizce_Yazilar.Add("ACABOU");
            portekizce_Yazilar.Add("Novo recorde!");
            portekizce_Yazilar.Add("Problema de Conexão");
            portekizce_Yazilar.Add("dia");
            portekizce_Yazilar.Add("hora");
            portekizce_Yazilar.Add("minuto");
            portekizce_Yazilar.Add("segundo");
            portekizce_Yazilar.Add("Diamante");
            portekizce_Yazilar.Add("Diamante total ganhou");
            portekizce_Yazilar.Add("Diamante total gasto");
            portekizce_Yazilar.Add("Tempo de jogo total");
            portekizce_Yazilar.Add("Última visita planeta");
            portekizce_Yazilar.Add("Total de início do jogo");
            portekizce_Yazilar.Add("Fim do jogo total");
            portekizce_Yazilar.Add("ESTATÍSTICAS");
            portekizce_Yazilar.Add("Precisa de conexão de internet para o primeiro login.");
            portekizce_Yazilar.Add("Ligar");
            portekizce_Yazilar.Add("Sair");
            portekizce_Yazilar.Add("PRÊMIO LIQUIDADA");
            portekizce_Yazilar.Add("Prêmio diário liquidada.");
            portekizce_Yazilar.Add("Controle");
            portekizce_Yazilar.Add("SOBRE");
            portekizce_Yazilar.Add("Sons");

            // German block, in the same index order. Entry 0 is returned for "_dil" when dilkod is
            // "de". Entries stay positional even where the text is identical to the English one.
            almanca_Yazilar.Capacity = 100;
            almanca_Yazilar.Add("Deutsch");
            almanca_Yazilar.Add("SPIEL");
            almanca_Yazilar.Add("RESUME");
            almanca_Yazilar.Add("EINSTELLUNGEN");
            almanca_Yazilar.Add("MAIN MENU");
            almanca_Yazilar.Add("AUSGANG");
            almanca_Yazilar.Add("OK");
            almanca_Yazilar.Add("MALEREI");
            almanca_Yazilar.Add("Allgemein");
            almanca_Yazilar.Add("Pattern");
            almanca_Yazilar.Add("Abdeckung");
            almanca_Yazilar.Add("FÄHIGKEITEN");
            almanca_Yazilar.Add("Geschwindigkeit kontrollieren");
            almanca_Yazilar.Add("Beschleunigt die Kontrolle des Balls.");
            almanca_Yazilar.Add("Luft Kapazität");
            almanca_Yazilar.Add("Erhöht die Luftkapazität.");
            almanca_Yazilar.Add("Hindernis Notifier");
            almanca_Yazilar.Add("Zeigt die Hindernisse, spezielle Diamanten und Flugbenzin woher.");
            almanca_Yazilar.Add("Magnet des Diamanten");
            almanca_Yazilar.Add("Sammelt die Diamanten aus der Ferne.");
            almanca_Yazilar.Add("Skill Increaser");
            almanca_Yazilar.Add("Nur im Spiel verfügbaren erhöhen andere Fertigkeit.");
            almanca_Yazilar.Add("Delay");
            almanca_Yazilar.Add("Die Hindernisse ist verzögerte Einkommen.");
            almanca_Yazilar.Add("Verteidigung");
            almanca_Yazilar.Add("Bietet Schutz gegen Hindernisse.");
            almanca_Yazilar.Add("Grafik");
            almanca_Yazilar.Add("Musik");
            almanca_Yazilar.Add("SFX");
            almanca_Yazilar.Add("Sprache");
            almanca_Yazilar.Add("PASSIVE");
            almanca_Yazilar.Add("AKTIV");
            almanca_Yazilar.Add("ENTSPERREN SIE");
            almanca_Yazilar.Add("UPGRADE");
            almanca_Yazilar.Add("Neue Version verfügbar!");
            almanca_Yazilar.Add("SPIEL IST AUS");
            almanca_Yazilar.Add("Neuer Rekord!");
            almanca_Yazilar.Add("Verbindungsproblem");
            almanca_Yazilar.Add("Tag");
            almanca_Yazilar.Add("Stunde");
            almanca_Yazilar.Add("Minute");
            almanca_Yazilar.Add("Sekunden");
            almanca_Yazilar.Add("Diamant");
            almanca_Yazilar.Add("Total Diamant gewonnen");
            almanca_Yazilar.Add("Total Diamant verbrachte");
            almanca_Yazilar.Add("Total Spielzeit");
            almanca_Yazilar.Add("Zuletzt besuchten Planeten");
            almanca_Yazilar.Add("Total Spielstart");
            almanca_Yazilar.Add("Total Spiel Ende");
            almanca_Yazilar.Add("STATISTIK");
            almanca_Yazilar.Add("Brauchen Internet-Verbindung für die erste Anmeldung.");
            almanca_Yazilar.Add("Connect");
            almanca_Yazilar.Add("Quit");
            almanca_Yazilar.Add("AWARD QUITTIERTE");
            almanca_Yazilar.Add("Tägliche Award quittierte.");
            almanca_Yazilar.Add("Control");
            almanca_Yazilar.Add("INFO");
            almanca_Yazilar.Add("Sounds");

            // French block, in the same index order. For example, the key "OYUN SONU" at index 35
            // gives "GAME OVER" here when dilkod is "fr".
            fransizca_Yazilar.Capacity = 100;
            fransizca_Yazilar.Add("Français");
            fransizca_Yazilar.Add("JOUER");
            fransizca_Yazilar.Add("CONTINUER");
            fransizca_Yazilar.Add("PARAMÈTRES");
            fransizca_Yazilar.Add("MENU PRINCIPAL");
            fransizca_Yazilar.Add("QUITTER");
            fransizca_Yazilar.Add("OK");
            fransizca_Yazilar.Add("PEINTURE");
            fransizca_Yazilar.Add("Général");
            fransizca_Yazilar.Add("Plan");
            fransizca_Yazilar.Add("Couvre");
            fransizca_Yazilar.Add("COMPÉTENCES");
            fransizca_Yazilar.Add("Contrôle de vitesse");
            fransizca_Yazilar.Add("Augmente la vitesse de contrôle de balle.");
            fransizca_Yazilar.Add("Capacité d’air");
            fransizca_Yazilar.Add("Augmente la capacité de l’air.");
            fransizca_Yazilar.Add("Obstacle déclarant");
            fransizca_Yazilar.Add("Montre d'où proviennent les obstacles, les diamants spéciale et les carburéacteurs.");
            fransizca_Yazilar.Add("Aimant de diamant");
            fransizca_Yazilar.Add("Recueille les diamants à distance.");
            fransizca_Yazilar.Add("Multiplicateur de compétences");
            fransizca_Yazilar.Add("Seulement dans le jeu disponible augmenter autre compétence.");
            fransizca_Yazilar.Add("Delay");
            fransizca_Yazilar.Add("Les obstacles est revenu différé.");
            fransizca_Yazilar.Add("La défense");
            fransizca_Yazilar.Add("Fournit la défense contre les obstacles.");
            fransizca_Yazilar.Add("Graphics");
            fransizca_Yazilar.Add("Musique");
            fransizca_Yazilar.Add("SFX");
            fransizca_Yazilar.Add("Language");
            fransizca_Yazilar.Add("PASSIVE");
            fransizca_Yazilar.Add("ACTIVE");
            fransizca_Yazilar.Add("DÉVERROUILLER");
            fransizca_Yazilar.Add("UPGRADE");
            fransizca_Yazilar.Add("Nouvelle Version disponible !");
            fransizca_Yazilar.Add("GAME OVER");
            fransizca_Yazilar.Add("Nouveau Record !");
            fransizca_Yazilar.Add("Problème de connexion");
            fransizca_Yazilar.Add("jour");
            fransizca_Yazilar.Add("heure");
            fransizca_Yazilar.Add("minute");
            fransizca_Yazilar.Add("seconde");
            fransizca_Yazilar.Add("Diamant");
            fransizca_Yazilar.Add("Diamants total gagné");
            fransizca_Yazilar.Add("Diamants total dépensé");
            fransizca_Yazilar.Add("Total temps de jeu");
            fransizca_Yazilar.Add("Dernière visite planète");
            fransizca_Yazilar.Add("Démarrage de jeu total");
            fransizca_Yazilar.Add("Total jeu fin");
            fransizca_Yazilar.Add("STATISTIQUES");
            fransizca_Yazilar.Add("Besoin de connexion internet pour la première connexion.");
            fransizca_Yazilar.Add("Se connecter");
            fransizca_Yazilar.Add("Quitter");
            fransizca_Yazilar.Add("PRIX ACQUITTÉ");
            fransizca_Yazilar.Add("Prix quotidien acquitté.");
            fransizca_Yazilar.Add("Commande");
            fransizca_Yazilar.Add("A PROPOS");
            fransizca_Yazilar.Add("Sons");

            // Russian block, in the same index order. For example, the key "OYNA" at index 1 gives
            // "ИГРАТЬ" when dilkod is "ru".
            rusca_Yazilar.Capacity = 100;
            rusca_Yazilar.Add("Pусский");
            rusca_Yazilar.Add("ИГРАТЬ");
            rusca_Yazilar.Add("ВОЗОБНОВИТЬ");
            rusca_Yazilar.Add("НАСТРОЙКИ");
            rusca_Yazilar.Add("ГЛАВНОЕ МЕНЮ");
            rusca_Yazilar.Add("ВЫХОД");
            rusca_Yazilar.Add("OK");
            rusca_Yazilar.Add("ЖИВОПИСЬ");
            rusca_Yazilar.Add("Общие");
            rusca_Yazilar.Add("План");
            rusca_Yazilar.Add("Покрывает");
            rusca_Yazilar.Add("НАВЫКИ");
            rusca_Yazilar.Add("Контроль скорости");
            rusca_Yazilar.Add("Увеличивает скорость управления мячом.");
            rusca_Yazilar.Add("Воздуха");
            rusca_Yazilar.Add("Увеличивает объем воздуха.");
            rusca_Yazilar.Add("Препятствие оповещения");
            rusca_Yazilar.Add("Шоу откуда препятствия, специальные алмазов и реактивных топлив.");
            rusca_Yazilar.Add("Магнит алмазов");
            rusca_Yazilar.Add("Собирает алмазы удаленно.");
            rusca_Yazilar.Add("Мастерство расширяющий");
            rusca_Yazilar.Add("Только в игре доступно увеличение других навыков.");
            rusca_Yazilar.Add("Задержка");
            rusca_Yazilar.Add("Препятствий является отсроченного дохода.");
            rusca_Yazilar.Add("Защита");
            rusca_Yazilar.Add("Обеспечивает защиту против препятствий.");
            rusca_Yazilar.Add("Графика");
            rusca_Yazilar.Add("Музыка");
            rusca_Yazilar.Add("SFX");
            rusca_Yazilar.Add("Язык");
            rusca_Yazilar.Add("ПАССИВНЫЙ");
            rusca_Yazilar.Add("АКТИВНЫЙ");
            rusca_Yazilar.Add("РАЗБЛОКИРОВАТЬ");
            rusca_Yazilar.Add("ОБНОВИТЬ");
            rusca_Yazilar.Add("Новая версия доступна!");
            rusca_Yazilar.Add("ИГРА ЗАКОНЧЕНА");
            rusca_Yazilar.Add("Новый рекорд!");
            rusca_Yazilar.Add("Проблемы связи");
            rusca_Yazilar.Add("день");
            rusca_Yazilar.Add("час");
            rusca_Yazilar.Add("минута");
            rusca_Yazilar.Add("второй");
            rusca_Yazilar.Add("Алмаз");
            rusca_Yazilar.Add("Общая алмаз победил");
            rusca_Yazilar.Add("Всего алмазов провел");
            rusca_Yazilar.Add("Всего игрового времени");
            rusca_Yazilar.Add("Последний посетил Планета");
            rusca_Yazilar.Add("Всего начало игры");
            rusca_Yazilar.Add("Всего игра конец");
            rusca_Yazilar.Add("СТАТИСТИКА");
            rusca_Yazilar.Add("Необходимо подключение к Интернету для первого входа.");
            rusca_Yazilar.Add("Коннект");
            rusca_Yazilar.Add("Quit");
            rusca_Yazilar.Add("НАГРАДУ РАСПИСКОЙ");
            rusca_Yazilar.Add("Ежедневный приз распиской.");
            rusca_Yazilar.Add("Контроль");
            rusca_Yazilar.Add("О");
            rusca_Yazilar.Add("Звуки");

            // Hindi block, in the same index order. The same text appears at index 5 and at index
            // 52. Because this list is only read by index, the keys "ÇIKIŞ" and "Kapat" both
            // return that text without conflict.
            hintce_Yazilar.Capacity = 100;
            hintce_Yazilar.Add("हिन्दी");
            hintce_Yazilar.Add("खेलने");
            hintce_Yazilar.Add("फिर से शुरू");
            hintce_Yazilar.Add("सेटिंग्स");
            hintce_Yazilar.Add("मुख्य मेनू");
            hintce_Yazilar.Add("बाहर निकलें");
            hintce_Yazilar.Add("ठीक");
            hintce_Yazilar.Add("चित्रकारी");
            hintce_Yazilar.Add("सामान्य");
            hintce_Yazilar.Add("पैटर्न");
            hintce_Yazilar.Add("कवर");
            hintce_Yazilar.Add("कौशल");
            hintce_Yazilar.Add("नियंत्रित गति");
            hintce_Yazilar.Add("नियंत्रण गेंद की गति बढ़ जाती है.");
            hintce_Yazilar.Add("हवा क्षमता");
            hintce_Yazilar.Add("हवा क्षमता बढ़ जाती है.");
            hintce_Yazilar.Add("बाधा नोटिफ़ायर");
            hintce_Yazilar.Add("जहां बाधाओं, विशेष हीरे और जेट ईंधन आने से पता चलता है.");
            hintce_Yazilar.Add("चुंबक हीरे की");
            hintce_Yazilar.Add("हीरे दूर से एकत्रित करता है.");
            hintce_Yazilar.Add("कौशल Increaser");
            hintce_Yazilar.Add("केवल खेल में उपलब्ध अन्य कौशल में वृद्धि.");
            hintce_Yazilar.Add("देरी");
            hintce_Yazilar.Add("बाधाओं है देरी आय.");
            hintce_Yazilar.Add("रक्षा");
            hintce_Yazilar.Add("बाधाओं के खिलाफ रक्षा प्रदान करता है.");
            hintce_Yazilar.Add("ग्राफिक्स");
            hintce_Yazilar.Add("संगीत");
            hintce_Yazilar.Add("SFX");
            hintce_Yazilar.Add("भाषा");
            hintce_Yazilar.Add("निष्क्रिय");
            hintce_Yazilar.Add("सक्रिय");
            hintce_Yazilar.Add("अनलॉक");
            hintce_Yazilar.Add("अपग्रेड");
            hintce_Yazilar.Add("नया संस्करण उपलब्ध!");
            hintce_Yazilar.Add("खेल खत्म");
            hintce_Yazilar.Add("नया रिकॉर्ड!");
            hintce_Yazilar.Add("कनेक्शन समस्या");
            hintce_Yazilar.Add("दिन");
            hintce_Yazilar.Add("घंटे");
            hintce_Yazilar.Add("मिनट");
            hintce_Yazilar.Add("दूसरा");
            hintce_Yazilar.Add("डायमंड");
            hintce_Yazilar.Add("कुल हीरा जीता");
            hintce_Yazilar.Add("कुल हीरा खर्च");
            hintce_Yazilar.Add("खेल का समय कुल");
            hintce_Yazilar.Add("अंतिम ग्रह का दौरा किया");
            hintce_Yazilar.Add("खेल प्रारंभ कुल");
            hintce_Yazilar.Add("खेल अंत कुल");
            hintce_Yazilar.Add("सांख्यिकी");
            hintce_Yazilar.Add("इंटरनेट कनेक्शन के लिए प्रथम लॉग-इन की जरूरत है.");
            hintce_Yazilar.Add("कनेक्ट करें");
            hintce_Yazilar.Add("बाहर निकलें");
            hintce_Yazilar.Add("पुरस्कार सहित");
            hintce_Yazilar.Add("दैनिक पुरस्कार सहित.");
            hintce_Yazilar.Add("नियंत्रण");
            hintce_Yazilar.Add("के बारे में");
            hintce_Yazilar.Add("लगता है");

            // Italian block, in the same index order. Entry 0 is returned for "_dil" when dilkod
            // is "it".
            italyanca_Yazilar.Capacity = 100;
            italyanca_Yazilar.Add("Italiano");
            italyanca_Yazilar.Add("GIOCARE");
            italyanca_Yazilar.Add("RIPRENDERE");
            italyanca_Yazilar.Add("IMPOSTAZIONI");
            italyanca_Yazilar.Add("MENU PRINCIPALE");
            italyanca_Yazilar.Add("USCITA");
            italyanca_Yazilar.Add("OK");
            italyanca_Yazilar.Add("PITTURA");
            italyanca_Yazilar.Add("Generale");
            italyanca_Yazilar.Add("Pattern");
            italyanca_Yazilar.Add("Copre");
            italyanca_Yazilar.Add("COMPETENZE");
            italyanca_Yazilar.Add("Controllo velocità");
            italyanca_Yazilar.Add("Aumenta la velocità di controllo della palla.");
            italyanca_Yazilar.Add("Portata aria del");
            italyanca_Yazilar.Add("Aumenta la capacità di aria.");
            italyanca_Yazilar.Add("Ostacolo Notifier");
            italyanca_Yazilar.Add("Spettacoli da dove provengono gli ostacoli, diamanti speciali e carburanti jet.");
            italyanca_Yazilar.Add("Magnete di diamante");
            italyanca_Yazilar.Add("Raccoglie i diamanti in remoto.");
            italyanca_Yazilar.Add("Abilità Increaser");
            italyanca_Yazilar.Add("Solo nella partita a disposizione aumenta l'altra abilità");
            italyanca_Yazilar.Add("Ritardo");
            italyanca_Yazilar.Add("Gli ostacoli sono il reddito ritardato");
            italyanca_Yazilar.Add("Difesa");
            italyanca_Yazilar.Add("Fornisce la difesa contro gli ostacoli");
            italyanca_Yazilar.Add("Grafica");
            italyanca_Yazilar.Add("Musica");
            italyanca_Yazilar.Add("SFX");
            italyanca_Yazilar.Add("Lingua");
            italyanca_Yazilar.Add("PASSIVO");
            italyanca_Yazilar.Add("ATTIVO");
            italyanca_Yazilar.Add("SBLOCCARE");
            italyanca_Yazilar.Add("Upgrade");
            italyanca_Yazilar.Add("Nuova versione disponibile!");
            italyanca_Yazilar.Add("GIOCO FINITO");
            italyanca_Yazilar.Add("Nuovo record!");
            italyanca_Yazilar.Add("Problema di connessione");
            italyanca_Yazilar.Add("giorno");
            italyanca_Yazilar.Add("ora");
            italyanca_Yazilar.Add("Minuto");
            italyanca_Yazilar.Add("secondo");
            italyanca_Yazilar.Add("Diamante");
            italyanca_Yazilar.Add("Total Diamond won");
            italyanca_Yazilar.Add("Total spent di diamanti");
            italyanca_Yazilar.Add("Tempo di gioco totale");
            italyanca_Yazilar.Add("Pianeta visitato ultimo");
            italyanca_Yazilar.Add("Inizio totale del gioco");
            italyanca_Yazilar.Add("Fine totale del gioco");
            italyanca_Yazilar.Add("Statistiche");
            italyanca_Yazilar.Add("Hai bisogno di connessione a Internet per il primo login");
            italyanca_Yazilar.Add("Collegare");
            italyanca_Yazilar.Add("Smettere");
            italyanca_Yazilar.Add("AWARD RECEIPTED");
            italyanca_Yazilar.Add("Premio giornaliero ricevuto");
            italyanca_Yazilar.Add("Controllo");
            italyanca_Yazilar.Add("CIRCA");
            italyanca_Yazilar.Add("Suoni");

            // Japanese block, in the same index order. This list keeps its default capacity and
            // grows as entries are added, which does not change any index.
            japonca_Yazilar.Add("日本の");
            japonca_Yazilar.Add("遊びます");
            japonca_Yazilar.Add("再開");
            japonca_Yazilar.Add("設定");
            japonca_Yazilar.Add("メイン メニュー");
            japonca_Yazilar.Add("出口");
            japonca_Yazilar.Add("OK");
            japonca_Yazilar.Add("絵画");
            japonca_Yazilar.Add("全般");
            japonca_Yazilar.Add("パターン");
            japonca_Yazilar.Add("カバー");
            japonca_Yazilar.Add("スキル");
            japonca_Yazilar.Add("速度を制御");
            japonca_Yazilar.Add("増加ボール速度を制御します。");
            japonca_Yazilar.Add("空気容量");
            japonca_Yazilar.Add("増加空気容量。");
            japonca_Yazilar.Add("障害通知");
            japonca_Yazilar.Add("障害物、特別なダイヤモンド、ジェット燃料がどこから来たのかを示します。");
            japonca_Yazilar.Add("ダイヤモンドのマグネット");
            japonca_Yazilar.Add("収集ダイヤモンド リモートします。");
            japonca_Yazilar.Add("スキルを増大させる");
            japonca_Yazilar.Add("利用可能なゲームでのみ増加する他のスキル。");
            japonca_Yazilar.Add("遅延");
            japonca_Yazilar.Add("障害だ遅延収入");
            japonca_Yazilar.Add("防衛");
            japonca_Yazilar.Add("提供する障害に対する防御。");
            japonca_Yazilar.Add("グラフィックス");
            japonca_Yazilar.Add("音楽");
            japonca_Yazilar.Add("特撮");
            japonca_Yazilar.Add("言語");
            japonca_Yazilar.Add("パッシブ");
            japonca_Yazilar.Add("アクティブ");
            japonca_Yazilar.Add("アンロック");
            japonca_Yazilar.Add("アップグレード");
            japonca_Yazilar.Add("新しいバージョン利用可能!");
            japonca_Yazilar.Add("ゲーム オーバー");
            japonca_Yazilar.Add("新記録!");
            japonca_Yazilar.Add("接続問題");
            japonca_Yazilar.Add("日");
            japonca_Yazilar.Add("時間");
            japonca_Yazilar.Add("分");
            japonca_Yazilar.Add("秒間");
            japonca_Yazilar.Add("ダイヤモンド");
            japonca_Yazilar.Add("合計ダイヤモンドを獲得した");
            japonca_Yazilar.Add("合計ダイヤモンド過ごした");
            japonca_Yazilar.Add("総ゲーム時間");
            japonca_Yazilar.Add("最後の惑星をを訪れて");
            japonca_Yazilar.Add("総ゲーム開始");
            japonca_Yazilar.Add("総試合終了");
            japonca_Yazilar.Add("統計");
            japonca_Yazilar.Add("インターネット接続が必要最初のログインの。");
            japonca_Yazilar.Add("接続");
            japonca_Yazilar.Add("エグジット");
            japonca_Yazilar.Add("賞収受");
            japonca_Yazilar.Add("毎日賞収受します。");
            japonca_Yazilar.Add("コントロール");
            japonca_Yazilar.Add("について");
            japonca_Yazilar.Add("音");

            // Chinese block, in the same index order. Indices 44 and 45 hold the same text, so the
            // two statistics keys "Toplam kazanılan elmas" and "Toplam harcanan elmas" return
            // identical strings in this language.
            cince_Yazilar.Capacity = 100;
            cince_Yazilar.Add("中国");
            cince_Yazilar.Add("玩");
            cince_Yazilar.Add("延续");
            cince_Yazilar.Add("设置");
            cince_Yazilar.Add("主菜单");
            cince_Yazilar.Add("出口");
            cince_Yazilar.Add("OK");
            cince_Yazilar.Add("绘画");
            cince_Yazilar.Add("一般");
            cince_Yazilar.Add("模式");
            cince_Yazilar.Add("盖子");
            cince_Yazilar.Add("技能");
            cince_Yazilar.Add("控制速度");
            cince_Yazilar.Add("提高球的控制速度");
            cince_Yazilar.Add("空气能力");
            cince_Yazilar.Add("增加空气容量");
            cince_Yazilar.Add("障碍通知");
            cince_Yazilar.Add("显示障碍物，特殊钻石和喷气燃料来自哪里");
            cince_Yazilar.Add("金刚石");
            cince_Yazilar.Add("远程收集钻石");
            cince_Yazilar.Add("技能增量");
            cince_Yazilar.Add("只有在游戏中可以增加其他技能");
            cince_Yazilar.Add("延迟");
            cince_Yazilar.Add("障碍是延迟收入");
            cince_Yazilar.Add("防御");
            cince_Yazilar.Add("提供防御障碍");
            cince_Yazilar.Add("图形");
            cince_Yazilar.Add("音乐");
            cince_Yazilar.Add("SFX");
            cince_Yazilar.Add("语言");
            cince_Yazilar.Add("被动");
            cince_Yazilar.Add("活性");
            cince_Yazilar.Add("开锁");
            cince_Yazilar.Add("升级");
            cince_Yazilar.Add("新版本可用！");
            cince_Yazilar.Add("游戏结束");
            cince_Yazilar.Add("新纪录！");
            cince_Yazilar.Add("连接问题");
            cince_Yazilar.Add("天");
            cince_Yazilar.Add("小时");
            cince_Yazilar.Add("分钟");
            cince_Yazilar.Add("第二");
            cince_Yazilar.Add("钻石");
            cince_Yazilar.Add("钻石总数");
            cince_Yazilar.Add("钻石总数");
            cince_Yazilar.Add("总游戏时间");
            cince_Yazilar.Add("最后访问的星球");
            cince_Yazilar.Add("总游戏开始");
            cince_Yazilar.Add("总游戏结束");
            cince_Yazilar.Add("统计");
            cince_Yazilar.Add("需要首次登录的互联网连接");
            cince_Yazilar.Add("连接");
            cince_Yazilar.Add("放弃");
            cince_Yazilar.Add("获奖");
            cince_Yazilar.Add("每日获奖");
            cince_Yazilar.Add("控制");
            cince_Yazilar.Add("大约");
            cince_Yazilar.Add("声音");

        }

        /// <summary>
        /// Translates a Turkish key into the active language. Each branch first handles "_dil" and
        /// otherwise takes the key's index from Turkce_Yazilar and reads that index from the
        /// branch's list. A key absent from the Turkish list, including null, makes FindIndex
        /// return -1, and the indexer then throws ArgumentOutOfRangeException. Before Derle has
        /// run, a matching dilkod gives a NullReferenceException.
        /// </summary>
        public static string Ceviri(string yazi)
        {
            // The Turkish branch searches and indexes the same list, so it returns the stored
            // entry equal to the argument.
            if (dilkod == "tr")
            {
                // "_dil" is not an entry of Turkce_Yazilar, so it is handled before the search.
                // Otherwise FindIndex would return -1 and the lookup would throw.
                if (yazi == "_dil")
                {
                    return Turkce_Yazilar[0];
                }
                // FindIndex scans from the start using ==, so a key at index k costs k+1
                // comparisons, up to 58.
                return Turkce_Yazilar[Turkce_Yazilar.FindIndex(obj => obj == yazi)];
            }
            else if (dilkod == "en")
            {
                if (yazi == "_dil")
                {
                    return ingilizce_Yazilar[0];
                }
                // The index always comes from Turkce_Yazilar, never from the English list. Passing
                // English text such as "PLAY" is not found and throws, even in this "en" branch.
                return ingilizce_Yazilar[Turkce_Yazilar.FindIndex(obj => obj == yazi)];
            }
            else if (dilkod == "pt")
            {
                if (yazi == "_dil")
                {
                    return portekizce_Yazilar[0];
                }
                // Same mapping as the other branches, for example Ceviri("DEVAM") gives
                // portekizce_Yazilar[2], "RETOMAR".
                return portekizce_Yazilar[Turkce_Yazilar.FindIndex(obj => obj == yazi)];
            }
            else if (dilkod == "de")
            {
                if (yazi == "_dil")
                {
                    return almanca_Yazilar[0];
                }
                // The German list is read at the Turkish index, so the order of the two blocks
                // must match entry for entry.
                return almanca_Yazilar[Turkce_Yazilar.FindIndex(obj => obj == yazi)];
            }
            else if (dilkod == "fr")
            {
                if (yazi == "_dil")
                {
                    return fransizca_Yazilar[0];
                }
                // Same positional lookup against the French list.
                return fransizca_Yazilar[Turkce_Yazilar.FindIndex(obj => obj == yazi)];
            }
            else if (dilkod == "ru")
            {
                if (yazi == "_dil")
                {
                    return rusca_Yazilar[0];
                }
                // For example, Ceviri("Müzik") finds index 27 and returns rusca_Yazilar[27],
                // "Музыка".
                return rusca_Yazilar[Turkce_Yazilar.FindIndex(obj => obj == yazi)];
            }
            else if (dilkod == "hi")
            {
                if (yazi == "_dil")
                {
                    return hintce_Yazilar[0];
                }
                // Same positional lookup against the Hindi list.
                return hintce_Yazilar[Turkce_Yazilar.FindIndex(obj => obj == yazi)];
            }
            else if (dilkod == "it")
            {
                if (yazi == "_dil")
                {
                    return italyanca_Yazilar[0];
                }
                // Same positional lookup against the Italian list.
                return italyanca_Yazilar[Turkce_Yazilar.FindIndex(obj => obj == yazi)];
            }
            else if (dilkod == "ja")
            {
                if (yazi == "_dil")
                {
                    return japonca_Yazilar[0];
                }
                // Same positional lookup against the Japanese list.
                return japonca_Yazilar[Turkce_Yazilar.FindIndex(obj => obj == yazi)];
            }
            else if (dilkod == "zh")
            {
                if (yazi == "_dil")
                {
                    return cince_Yazilar[0];
                }
                // Same positional lookup against the Chinese list.
                return cince_Yazilar[Turkce_Yazilar.FindIndex(obj => obj == yazi)];
            }
            // Reached only when dilkod is null or is none of the ten codes. No list is touched on
            // this path, so it returns an empty string even before Derle. A code added to
            // dil_kodlar_liste without its own branch above also ends here.
            return "";
        }

        /// <summary>
        /// Advances dilkod to the next code in dil_kodlar_liste, wrapping from the last code back
        /// to the first. It reads Count, so adding codes to the list lengthens the cycle.
        /// </summary>
        public static void Degistir()
        {

            // FindIndex gives the current code's position, or -1 when dilkod is null or unknown.
            // For example, "it" is at index 7, and 7+1 = 8 ≤ 9 picks "ja". The -1 case gives 0 ≤ 9
            // and picks "tr".
            if (dil_kodlar_liste.FindIndex(obj => obj == dilkod) + 1 <= dil_kodlar_liste.Count - 1)
            {
                dilkod = dil_kodlar_liste[dil_kodlar_liste.FindIndex(obj => obj == dilkod) + 1];
            }
            else if (dil_kodlar_liste.FindIndex(obj => obj == dilkod) + 1 > dil_kodlar_liste.Count - 1)
            {
                // The else-if condition is the exact opposite of the first, so one branch always
                // runs. Only "zh" at index 9 reaches here, because 10 > 9, and it wraps to index
                // 0, "tr".
                dilkod = dil_kodlar_liste[0];
            }

        }

    }
}
