/*
 * Builds the game scene with Sahne.Kur and drives it through text commands passed to Sahne.Komut:
 * waiting, tapping, colliding, sliding, key presses, tilt and direct "Class Method" calls. The
 * tests then assert on scene objects, static engine state, the prefs file and the Play Games
 * record file. Kur points both files into a per-test temp folder through environment variables
 * before building. Calling Kur(null) again rebuilds the scene over the same files to show what was
 * saved. Dispose fails the test if Motor counted any errors during the run.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game's jobs, run in the start's scene through its commands and frame loop.
public class OyunTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own folder and no files
    /// carry over between tests.
    /// </summary>
    readonly string klasor = Directory.CreateTempSubdirectory().FullName;
    readonly StringWriter cikti = new StringWriter();
    Sahne s;

    string Prefs => Path.Combine(klasor, "prefs.txt");
    string Kayit => Path.Combine(klasor, "playgames.txt");

    // A new run: prefs lines ("Sol=sav\n...") and Play Games lines that override the new player's.
    void Kur(string prefs = "", params string[] oyuncu)
    {
        // These must be set before Sahne.Kur so the scene reads and writes the temp files instead
        // of the defaults.
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", Prefs);
        Environment.SetEnvironmentVariable("PLAYGAMES_KAYIT", Kayit);
        // Passing null keeps the existing prefs file, which is how a second Kur restarts over
        // saved settings; an empty string clears it.
        if (prefs != null) File.WriteAllText(Prefs, prefs);
        // With no extra lines, the record file is left as it is, so a restart continues the
        // previous run's record.
        if (oyuncu.Length > 0) File.WriteAllLines(Kayit, File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "yeni_oyuncu.txt")).Concat(oyuncu));
        s = Sahne.Kur();
        // Half a second of frames lets start-up work such as sign-in and value loading finish
        // before the test's first assertion.
        K("bekle 0.5");
    }

    void K(params string[] komutlar) { foreach (string k in komutlar) s.Komut(k, cikti); }

    static GameObject Bul(string ad) => GameObject.Find(ad);
    int Deger(string ad) => s.Google.contentlist.Find(c => c.Name == ad).deger;
    bool Basarim(string id) => s.Google.BasarimDurumAlFN(id);
    /// <summary>
    /// Console output is swapped only for the action and restored in finally, even when the action
    /// throws. The Debug.Log stub writes to Console, so this captures what the game prints.
    /// </summary>
    string Konsol(Action is_) { var eski = Console.Out; var w = new StringWriter(); Console.SetOut(w); try { is_(); } finally { Console.SetOut(eski); } return w.ToString(); }

    public void Dispose()
    {
        // Environment variables are process-wide, so the offline flag from G2 would otherwise leak
        // into later tests.
        Environment.SetEnvironmentVariable("PLAYGAMES_CEVRIMDISI", null);
        // The count is read first and asserted last, so the temp folder is deleted even when
        // errors were logged.
        int hatalar = Motor.HataSayisi;
        Directory.Delete(klasor, true);
        Assert.Equal(0, hatalar);
    }

    [Fact]
    public void G1_giris_degerler_beceriler_boya_ayarlar_kamera_yildizlar()
    {
        // The prefs put sav in the left slot and miknatis in the right, and the record gives them
        // counts 3 and 1; the buttons end up at x -250 and 250, and an unplaced skill has no
        // button.
        Kur("Sol=sav\nSag=miknatis\ngenel=2\nses=50\nkalite=3\n", "event EVENT_ID_SAV 3", "event EVENT_ID_MIKNATIS 1", "achievement ACHIEVEMENT_ID_4 1");
        Assert.Equal(1, s.Google.kimlik_denetleme);
        Assert.Equal(3, Deger("sav"));
        Assert.True(Basarim("ACHIEVEMENT_ID_4"));
        Assert.Equal("3", s.Menu.sav_text.text);
        Assert.Equal("1", s.Menu.miknatis_text.text);
        Assert.Equal(new Vector3(-250, -520, 0), s.Menu.savBT.transform.localPosition);
        Assert.Equal(new Vector3(250, -520, 0), s.Menu.miknatisBT.transform.localPosition);
        Assert.Null(Bul("icgorukuresiBT"));
        // With genel=2, the test expects texture doku2 on material 0, while material 1 keeps
        // doku0.
        Assert.Equal("doku2", s.Oyuncu.materials[0].mainTexture.name);
        Assert.Equal("doku0", s.Oyuncu.materials[1].mainTexture.name);
        s.Menu.audiomixer.GetFloat("muzik", out float muzik);
        Assert.Equal(-40f, muzik, 3);
        Assert.Equal(50, s.Menu.audioslider.value);
        Assert.Equal(3, QualitySettings.GetQualityLevel());
        Assert.True(s.Kamera.GetComponent<Camera>().enabled);
        Vector2 yildiz = s.Kamera.Stars.mainTextureOffset;
        K("bekle 1");
        Assert.NotEqual(yildiz, s.Kamera.Stars.mainTextureOffset);
        File.WriteAllLines(Kayit, File.ReadAllLines(Kayit).Where(l => !l.Contains("EVENT_ID_BONUS"))); //Kaydinda bir olay eksik
        // The restart over a record missing one event must still finish loading and keep the sav
        // count of 3.
        Kur(null);
        Assert.True(s.Google.degerlertamam);
        Assert.Equal(3, Deger("sav"));
    }

    [Fact]
    public void G2_baglantisiz_ilk_giris_hata_paneli()
    {
        // The variable is set before Kur so that the first sign-in fails, giving kimlik_denetleme
        // -1 and the error panel.
        Environment.SetEnvironmentVariable("PLAYGAMES_CEVRIMDISI", "1");
        Kur();
        Assert.NotNull(Bul("IlkGirisHataPanel"));
        Assert.Equal(-1, s.Google.kimlik_denetleme);
        Assert.False(s.Google.degerlertamam);
        s.Google.oyunda = true; //Girisi yapilmis sahne: olaylar baglantisiz istenir, hata doner
        K("GooglePlayManage loginfn");
        Assert.False(s.Google.degerlertamam);
    }

    [Fact]
    public void G3_yon_tuslari_yol_degistirir_ipucu_ilk_oyunda_soner()
    {
        Kur();
        Assert.True(s.Kamera.yon_tuslari[0].alpha > 0.5f);
        // The player starts in lane 2 at x 0. One right tap leads to lane 3 at x 2, and the air
        // drops to 36 at once.
        K("dokun SagTus");
        Assert.Equal(36, s.Oyuncu.hava_deger);
        K("bekle 1");
        Assert.Equal(3, s.Oyuncu.top_yol);
        Assert.Equal(2f, s.Top.transform.position.x);
        K("bekle 2", "dokun SolTus", "bekle 1");
        Assert.Equal(2, s.Oyuncu.top_yol);
        // Using both keys hides hint 0. After the restart, hint 1 is hidden too, so the hint state
        // is kept across runs.
        Assert.Equal(0f, s.Kamera.yon_tuslari[0].alpha);
        Kur(null);
        Assert.Equal(0f, s.Kamera.yon_tuslari[1].alpha);
    }

    [Fact]
    public void Yol_degisimi_kenarda_ve_havasiz_reddedilir()
    {
        Kur();
        // Two right moves take lane 2 to 4, the edge. The third tap is refused and costs no air,
        // and with the air emptied a left move is refused too.
        K("dokun SagTus", "bekle 1", "dokun SagTus", "bekle 1");
        float hava = s.Oyuncu.hava_deger;
        K("dokun SagTus");
        Assert.Equal(4, s.Oyuncu.top_yol);
        Assert.Equal(hava, s.Oyuncu.hava_deger);
        K("carp hava_bosalt", "dokun SolTus", "bekle 1");
        Assert.Equal(4, s.Oyuncu.top_yol);
    }

    [Fact]
    public void G4_egim_kontrolu_yon_tuslari_calismaz()
    {
        // With kontrol=acc, the accelerometer component is on and taps leave the lane at 2, while
        // a tilt of -0.5 moves to a lower lane.
        Kur("kontrol=acc\n");
        Assert.True(s.Top.GetComponent<Accelerometer>().enabled);
        K("dokun SagTus", "bekle 1");
        Assert.Equal(2, s.Oyuncu.top_yol);
        K("egim -0.5", "bekle 1");
        Assert.True(s.Oyuncu.top_yol < 2);
    }

    [Fact]
    public void G5_jet_hava_biter_iner_hava_dolar_buton_izler()
    {
        Kur();
        // The jet spends air and lifts the ball above y 9. About five seconds later the air is
        // gone, so the jet switches off, the gradient ends red and air refills.
        K("dokun JetBT");
        Assert.True(s.Oyuncu.jet_acik);
        Assert.True(s.Top.GetComponent<jettest2>().enabled);
        Assert.Equal("jet_acik", s.Menu.jet_buton_img.sprite.name);
        Assert.Equal(0.8f, s.Menu.jet_buton_img.alpha);
        K("bekle 1");
        Assert.True(s.Oyuncu.hava_deger < 35);
        Assert.True(s.Top.transform.position.y > 9);
        K("bekle 5");
        Assert.False(s.Oyuncu.jet_acik);
        Assert.False(s.Top.GetComponent<jettest2>().enabled);
        Assert.Equal("jet_kapali", s.Menu.jet_buton_img.sprite.name);
        Assert.Equal((Color32)Color.red, s.Menu.jet_gradient.EndColor);
        float hava = s.Oyuncu.hava_deger;
        K("bekle 2");
        Assert.True(s.Oyuncu.hava_deger > hava);
        // Two taps half a second apart toggle the jet on and off again.
        K("dokun JetBT", "bekle 0.5", "dokun JetBT");
        Assert.False(s.Oyuncu.jet_acik);
    }

    [Fact]
    public void G6_elmaslar_puani_artirir()
    {
        Kur();
        // A normal diamond adds 1 and a special one adds 5, giving 6. The special one is then gone
        // from the first planet.
        K("carp puan");
        Assert.Equal("1", s.Oyuncu.puan_Text.text);
        K("carp ozel_puan", "bekle 0.1");
        Assert.Equal("6", s.Oyuncu.puan_Text.text);
        Assert.Equal(6, s.Oyuncu.puan);
        Assert.DoesNotContain(s.Gezegenler[0].GetComponentsInChildren<Puan_JetYakitCS>(), p => p.name == "ozel_puan");
    }

    [Fact]
    public void G7_jet_yakiti_sonraki_gezegene_ucurur()
    {
        Kur();
        // Jet fuel turns the collider off for the flight. After 7 s the ball is at z about 28.74
        // on planet 2, and the earlier planet and its bonus are removed.
        K("carp jet_yakit", "bekle 0.1");
        Assert.False(s.Oyuncu.Collider_Obj.activeSelf);
        K("bekle 7");
        Assert.Equal("2", s.Oyuncu.gezegen_Text.text);
        Assert.Equal(28.74f, s.Top.transform.position.z, 1);
        Assert.Equal(26.52f, s.Kamera.transform.position.z, 1);
        Assert.True(Basarim("ACHIEVEMENT_ID_GEZEGEN_2"));
        Assert.Contains("achievement ACHIEVEMENT_ID_GEZEGEN_2 1", File.ReadAllText(Kayit));
        Assert.Null(Bul("Gezegen1"));
        Assert.Null(Bul("BonusGezegen1"));
        Assert.True(s.Gezegenler[1].enabled);
        Assert.False(s.Oyuncu.gezegen_gecis_bool);
        // Three more flights go 2 to 5. Planet 5 offers no jet fuel, so no flight goes past it.
        for (int i = 0; i < 3; i++) K("carp jet_yakit", "bekle 7");
        Assert.Equal("5", s.Oyuncu.gezegen_Text.text);
        Assert.True(Basarim("ACHIEVEMENT_ID_GEZEGEN_5"));
        Assert.Null(Bul("jet_yakit")); //Besinci gezegenden sonra gezegen yok
        Assert.DoesNotContain(s.Gezegenler[4].prefablar, p => p.GetComponent<Puan_JetYakitCS>()?.jet_yakit == true);
    }

    [Fact]
    public void G8_G23_bonus_gezegen_portal_ile_gidis_donus_kamera()
    {
        Kur();
        // The bonus portal moves ball and camera to x -20 and marks the first planet's bonus as
        // taken. The return portal brings them back to x 0 and removes the bonus planet.
        K("carp bonus_portal", "bekle 2");
        Assert.True(s.Oyuncu.bonus_gezegen_durum);
        Assert.Equal(-20f, s.Top.transform.position.x);
        Assert.Equal(-20f, s.Kamera.transform.position.x, 1);
        Assert.Null(Bul("Gezegen1"));
        Assert.True(s.BonusGezegenler[0].enabled);
        Assert.True(s.Gezegenler[0].Bonus_alindi);
        K("carp bonus_portal_gelis", "bekle 2");
        Assert.False(s.Oyuncu.bonus_gezegen_durum);
        Assert.Equal(0f, s.Top.transform.position.x);
        Assert.Equal(0f, s.Kamera.transform.position.x, 1);
        Assert.NotNull(Bul("Gezegen1"));
        Assert.Null(Bul("BonusGezegen1"));
    }

    [Fact]
    public void G9_hizlanma_yavaslama_3_saniye_surer()
    {
        Kur();
        // Speed-up gives timeScale 1.2 and planet speed 35. After it ends, they settle at 0.96 and
        // 20, not 1, and slow-down gives 0.75 and 10.
        K("carp hizlandir");
        Assert.Equal(1.2f, Time.timeScale);
        Assert.Equal(35, s.Gezegenler[0].hiz);
        Assert.NotNull(Bul("HizlanmaGrafik"));
        K("bekle 4");
        Assert.Equal(0.96f, Time.timeScale);
        Assert.Equal(20, s.Gezegenler[0].hiz);
        K("carp yavaslat");
        Assert.Equal(0.75f, Time.timeScale);
        Assert.Equal(10, s.Gezegenler[0].hiz);
        K("bekle 4");
        Assert.Equal(0.96f, Time.timeScale);
    }

    [Theory]
    [InlineData("engel", null)]
    [InlineData("bosluk", null)]
    [InlineData("mayin", "patlama")]
    [InlineData("durdur", "durdur_efekt")]
    public void G10_G21_oyun_sonu_puan_kaydedilir(string engel, string efekt)
    {
        Kur("Sol=sav\n", "event EVENT_ID_SAV 2");
        // The special diamond gives a score of 5, and the hit then ends the game, so 5 is stored,
        // reported as an event and sent to both leaderboards.
        K("carp ozel_puan", "carp " + engel, "bekle 0.1");
        Assert.Equal("5", s.Google.DegerAlFN("Puan"));
        Assert.Equal("5", Bul("OyunBittiPuan").GetComponent<Text>().text);
        if (efekt != null) Assert.NotNull(Bul(efekt));
        Assert.Null(s.Top.GetComponent<PControlCS>());
        Assert.Null(s.Gezegenler[0].GetComponent<Gezegen_YonetimCS>());
        string kayit = File.ReadAllText(Kayit);
        Assert.Contains("event EVENT_ID_PUAN 5", kayit);
        Assert.Contains("leaderboard LEADERBOARD_ID_SCORE 5", kayit);
        Assert.Contains("leaderboard LEADERBOARD_ID_TOTAL_SCORE 5", kayit);
        // The leaderboard display is printed to the console, so it is read back through Konsol.
        string ekran = Konsol(() => K("GooglePlayManage LeaderBoardFN"));
        Assert.Contains("LEADERBOARD_ID_SCORE: 5", ekran);
        Assert.Contains("{DEGER 1 :::5}", ekran);
        K("dokun SagTus", "dokun JetBT", "dokun savBT", "bekle 1"); //Biten oyunda tuslar bir sey yapmaz
        // Lane 2, the jet off and a sav count still at 2 show that none of the taps had any
        // effect.
        Assert.Equal(2, s.Oyuncu.top_yol);
        Assert.False(s.Oyuncu.jet_acik);
        Assert.Equal("jet_kapali", s.Menu.jet_buton_img.sprite.name);
        Assert.Equal(2, Deger("sav"));
    }

    [Fact]
    public void G11_ruzgar_cam_hava_bosaltma_tornado()
    {
        Kur();
        // Wind gives the ball upward speed. Glass hides its own renderer and sets its first three
        // children loose and moving, and the air drain leaves air at zero or below.
        K("carp ruzgar");
        Assert.True(s.Top.GetComponent<Rigidbody>().velocity.y > 0);
        GameObject cam = Bul("cam");
        K("carp cam");
        Assert.False(cam.GetComponent<Renderer>().enabled);
        Assert.All(Enumerable.Range(0, 3).Select(i => cam.transform.GetChild(i).gameObject), p =>
            Assert.True(p.activeSelf && p.GetComponent<Rigidbody>().velocity.magnitude > 0));
        K("carp hava_bosalt");
        Assert.True(s.Oyuncu.hava_deger <= 0);
        // After three seconds, a tornado hit leaves the ball exactly one lane away from lane 2.
        K("bekle 3", "carp tornado", "bekle 1");
        Assert.Equal(1, Math.Abs(s.Oyuncu.top_yol - 2));
    }

    [Fact]
    public void G12_savunma_engeli_yok_sayar()
    {
        // While the shield is active, hitting an obstacle leaves the control component in place;
        // six seconds later the shield is gone and the same hit ends the game.
        Kur("Sol=sav\n", "event EVENT_ID_SAV 1");
        K("dokun savBT");
        Assert.True(s.Oyuncu.sav_b);
        Assert.NotNull(Bul("Kalkan"));
        K("carp engel", "bekle 0.1");
        Assert.NotNull(s.Top.GetComponent<PControlCS>());
        K("bekle 6");
        Assert.False(s.Oyuncu.sav_b);
        K("carp engel", "bekle 0.1");
        Assert.Null(s.Top.GetComponent<PControlCS>());
    }

    [Fact]
    public void Beceri_sifirda_ve_calisirken_reddedilir_sure_dolguyu_azaltir()
    {
        // The magnet has no count here, so its tap is refused and its text shows 0.
        Kur("Sol=sav\nSag=miknatis\n", "event EVENT_ID_SAV 2");
        K("dokun miknatisBT");
        Assert.False(s.Oyuncu.puan_miknatis_b);
        Assert.Equal("0", s.Menu.miknatis_text.text);
        // After one second of use, sav drops from 2 to 1 and the fill sits between 0.7 and 0.85; a
        // tap while it runs is refused.
        K("dokun savBT", "bekle 1");
        Assert.Equal(1, Deger("sav"));
        Assert.InRange(s.Menu.sav_fill_img.fillAmount, 0.7f, 0.85f);
        K("dokun savBT");
        Assert.Equal(1, s.Menu.sav_numb);
        // After the first use has ended, the last charge can be used, leaving 0.
        K("bekle 5", "dokun savBT");
        Assert.Equal(0, s.Menu.sav_numb);
        Assert.Equal(0, Deger("sav"));
    }

    [Fact]
    public void G13_miknatis_elmaslari_uzaktan_toplar()
    {
        // The magnet widens a diamond's collider from 0.021 to 0.05 and restores 0.021 once it
        // ends.
        Kur("Sag=miknatis\n", "event EVENT_ID_MIKNATIS 1");
        K("dokun miknatisBT");
        SphereCollider elmas = Bul("puan").GetComponent<SphereCollider>();
        Assert.Equal(0.05f, elmas.radius);
        K("bekle 9");
        Assert.Equal(0.021f, elmas.radius);
    }

    [Fact]
    public void G14_engel_bildirici_yollari_uyarir()
    {
        Kur("Sol=icgorukuresi\n", "event EVENT_ID_ICGORUKURESI 1");
        // With one prefab and warning type 0, exactly one warning can light up, and it must be the
        // obstacle warning.
        s.Gezegenler[0].prefablar = new[] { s.Gezegenler[0].prefablar[0] };
        s.Gezegenler[0].uyari_turleri = new[] { 0 };
        K("dokun icgorukuresiBT");
        Assert.NotNull(Bul("IcgoruKuresi"));
        K("bekle 1.6");
        Image uyari = Assert.Single(s.Ozellikler.Uyarilar, u => u.enabled);
        Assert.Equal("uyari_engel", uyari.sprite.name);
        Assert.True(uyari.alpha > 0.5f);
        K("bekle 10");
        Assert.Null(Bul("IcgoruKuresi"));
    }

    [Fact]
    public void G15_engel_gecikme_tum_gezegenlerde()
    {
        // The delay is set to 2 on every planet and bonus planet. After it ends, only the normal
        // planets are checked back at 0.
        Kur("Sol=engel_gecikme\n", "event EVENT_ID_ENGEL_GECIKME 1", "event ACHIEVEMENT_ID_1 2");
        K("dokun engel_gecikmeBT");
        Assert.All(s.Gezegenler.Concat(s.BonusGezegenler), g => Assert.Equal(2, g.engel_spawn_geciktirme));
        K("bekle 9");
        Assert.All(s.Gezegenler, g => Assert.Equal(0, g.engel_spawn_geciktirme));
    }

    [Fact]
    public void G16_arttirici_diger_becerileri_bir_arttirir()
    {
        // The booster uses itself up and adds 1 to four other skills, including two that have no
        // button here.
        Kur("Sol=tum_ozellikleri_artir\nSag=sav\n", "event EVENT_ID_TUM_OZELLIKLERI_ARTIR 1");
        K("dokun tum_ozellikleri_artirBT");
        Assert.Equal(0, s.Menu.tum_ozellikleri_artir_numb);
        Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { s.Menu.sav_numb, s.Menu.miknatis_numb, s.Menu.icgorukuresi_numb, s.Menu.engel_gecikme_numb });
        Assert.Equal("1", s.Menu.sav_text.text);
    }

    [Fact]
    public void G17_seviyeler_basarimlardan()
    {
        // These achievements and event counts together raise the player's levels, checked as air
        // maximum 80, shield time 12, lane-change step 8 and delay time 2.
        Kur("", "achievement ACHIEVEMENT_ID_2 1", "achievement ACHIEVEMENT_ID_4 1", "achievement ACHIEVEMENT_ID_6 1",
            "event ACHIEVEMENT_ID_1 2", "event ACHIEVEMENT_ID_3 2", "event ACHIEVEMENT_ID_5 3", "event ACHIEVEMENT_ID_7 1");
        Assert.Equal(80, s.Oyuncu.hava_minmax.y);
        Assert.Equal(12, s.Oyuncu.sav_sure);
        Assert.Equal(12, s.Menu.sav_zaman.y);
        Assert.Equal(8, s.Oyuncu.yoldegistir_artim);
        Assert.Equal(2, s.Menu.gecikme_sure);
    }

    [Fact]
    public void G18_ayarlar_kaydedilir_ve_geri_gelir()
    {
        Kur();
        // Music 50 gives -40 and sfx 20 gives -64; both points fit -80 + 0.8 × value. The quality
        // slider sets level 2 directly.
        K("kaydir MuzikSlider 50", "kaydir SfxSlider 20", "kaydir KaliteSlider 2");
        s.Menu.audiomixer.GetFloat("sfx", out float sfx);
        Assert.Equal(-64f, sfx, 3);
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        Kur(null);
        Assert.Equal(new[] { 50f, 20f, 2f }, new[] { s.Menu.audioslider.value, s.Menu.sfxslider.value, s.Menu.qualityslider.value });
        s.Menu.audiomixer.GetFloat("muzik", out float muzik);
        Assert.Equal(-40f, muzik, 3);
    }

    [Fact]
    public void G19_duraklat_devam()
    {
        Kur("Sol=sav\n", "event EVENT_ID_SAV 1");
        // Paused, Time.time stays still for a whole second and master is muted at -80. A skill
        // tapped during the pause starts but does not run down.
        K("Menu OyunDurdurFN", "dokun savBT");
        float zaman = Time.time;
        K("bekle 1");
        Assert.Equal(zaman, Time.time);
        s.Menu.audiomixer.GetFloat("master", out float master);
        Assert.Equal(-80, master);
        Assert.True(s.Menu.sav_durum && s.Oyuncu.sav_b); //Beceri suresi duraklamada azalmaz
        K("Menu OyunDevamFN", "bekle 0.1");
        // Resuming returns timeScale to the normal 0.96 and time moves again.
        Assert.Equal(0.96f, Time.timeScale);
        Assert.True(Time.time > zaman);
    }

    [Fact]
    public void G20_basarimlar_bonuslari_ile_bir_kez_acilir()
    {
        Kur("", "event EVENT_ID_PUAN 12000");
        // Scoring 300 and then hitting an obstacle ends the game, so SCORE_250 opens along with
        // its bonus of 50. A later direct add does not pay that bonus again or open SCORE_500.
        K("Top puanArtFN 300", "carp engel");
        Assert.True(Basarim("ACHIEVEMENT_ID_SCORE_250"));
        Assert.Equal(50, Deger("Bonus"));
        s.Google.DegerVer("Puan", 300);
        Assert.Equal(50, Deger("Bonus"));
        Assert.False(Basarim("ACHIEVEMENT_ID_SCORE_500"));
        s.Google.DegerVer("Puan", -10000);
        Assert.True(Basarim("ACHIEVEMENT_ID_SPENT_10000"));
        // Spending 10000 opens SPENT_10000 and its 2500, so Puan is 12000 + 300 + 300 − 10000 +
        // 2500 = 5100.
        Assert.Equal(12000 + 600 - 10000 + 2500, Deger("Puan"));
        string ekran = Konsol(() => K("GooglePlayManage ShowAchievements"));
        Assert.Contains("ACHIEVEMENT_ID_SCORE_250: açık", ekran);
        Assert.Contains("ACHIEVEMENT_ID_SCORE_1000: kilitli", ekran);
    }

    [Fact]
    public void G22_duzen_sifirlanir()
    {
        Kur("Sol=sav\nSag=miknatis\n");
        // After the layout reset and a restart, neither slot has a button.
        K("GooglePlayManage Duzen_Sifirla");
        Kur(null);
        Assert.Null(Bul("savBT"));
        Assert.Null(Bul("miknatisBT"));
    }

    [Fact]
    public void G23_K_tusu_kamerayi_sonraki_noktaya_goturur()
    {
        Kur();
        // The K key sends the camera to z about 26.52, the same spot the planet-2 flight reaches.
        K("tus K", "bekle 6");
        Assert.Equal(26.52f, s.Kamera.transform.position.z, 1);
    }

    [Fact]
    public void G24_gradyan_dikey_ve_yatay()
    {
        Kur();
        // In vertical mode, vertex 0 takes the end color and vertex 1 the start color. In
        // horizontal mode, vertex 1 takes the end color and vertex 2 the start color.
        Gradient g = s.Menu.jet_gradient;
        var v = new UIVertex();
        VertexHelper mesh = s.Menu.jet_fill_img.MeshKur();
        mesh.PopulateUIVertex(ref v, 0);
        Assert.Equal(g.EndColor, v.color);
        mesh.PopulateUIVertex(ref v, 1);
        Assert.Equal(g.StartColor, v.color);
        g.GradientType = Gradient.Type.Horizontal;
        mesh = s.Menu.jet_fill_img.MeshKur();
        mesh.PopulateUIVertex(ref v, 1);
        Assert.Equal(g.EndColor, v.color);
        mesh.PopulateUIVertex(ref v, 2);
        Assert.Equal(g.StartColor, v.color);
    }

    [Fact]
    public void G25_doku_kaydirma_malzeme_sira()
    {
        Kur();
        Renderer atmosfer = Bul("Atmosfer").GetComponent<Renderer>();
        Assert.Equal("atmosfer", atmosfer.sharedMaterial.name);
        // The atmosphere keeps its shared material name and render queue 3000. The speed-up
        // graphic's texture offset moves past 5 in 0.2 s.
        Assert.Equal(3000, atmosfer.sharedMaterial.renderQueue);
        K("carp hizlandir", "bekle 0.2");
        Assert.True(Bul("HizlanmaGrafik").GetComponent<Renderer>().material.mainTextureOffset.y > 5);
    }

    [Fact]
    public void G26_log_ekrandaki_yaziya()
    {
        Kur();
        // Debug.Log output reaches the on-screen log text through Application.logMessageReceived.
        Assert.Contains("/// Log...DEGER DONDUR SON...", Bul("Logtext").GetComponent<Text>().text);
    }
}
