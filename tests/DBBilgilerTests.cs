/*
 * Checks static helpers of DBBilgiler without building the scene: language lookup and cycling, the
 * feature score tables and achievement code mapping, the integer shuffle and duration text.
 * DilSistem and Ozellikler hold their state in static fields that these tests set and then read.
 * The assembly-wide attribute below turns off parallel runs for every test class, including the
 * scene tests.
 */
using DBBilgiler;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DBBilgilerTests
{
    [Fact]
    public void L1_Ceviri_dilkodun_dilinde_verir()
    {
        // Compiling twice must leave the Turkish table the same size, so a repeated Derle adds no
        // duplicate entries.
        DilSistem.Derle();
        int sayi = DilSistem.Turkce_Yazilar.Count;
        DilSistem.Derle();
        Assert.Equal(sayi, DilSistem.Turkce_Yazilar.Count);
        DilSistem.dilkod = "en";
        Assert.Equal("PLAY", DilSistem.Ceviri("OYNA"));
        Assert.Equal("English", DilSistem.Ceviri("_dil"));
        DilSistem.dilkod = "de";
        Assert.Equal("SPIEL", DilSistem.Ceviri("OYNA"));
    }

    [Fact]
    public void L2_Degistir_sonrakine_gecer_ve_basa_doner()
    {
        DilSistem.Derle();
        DilSistem.dilkod = "zh";
        // From zh, the last code in the cycle, Degistir wraps round to tr and then moves on to en.
        DilSistem.Degistir();
        Assert.Equal("tr", DilSistem.dilkod);
        DilSistem.Degistir();
        Assert.Equal("en", DilSistem.dilkod);
    }

    [Fact]
    public void L3_ozellik_tablolari_ve_kodlar()
    {
        Ozellikler.OzelliklerPuanDerle();
        // The combined table holds these very arrays, not copies, so Assert.Same checks references
        // at indexes 0, 3 and 6.
        Assert.Same(Ozellikler.control_speed_puanlar, Ozellikler.ozellikler_puanlar[0]);
        Assert.Same(Ozellikler.miknatis_puanlar, Ozellikler.ozellikler_puanlar[3]);
        Assert.Same(Ozellikler.savunma_puanlar, Ozellikler.ozellikler_puanlar[6]);
        Assert.True(Ozellikler.ozellik_puanlar_derlendi);

        Ozellikler.icgorukuresi = 1; Ozellikler.engel_gecikme = 2; Ozellikler.ozellik_doldur = 3;
        Ozellikler.puan_miknatisi = 4; Ozellikler.engel_korunma = 5;
        Ozellikler.OzelliklerMaxFN();
        Assert.Equal(new float[] { 1, 2, 3, 4, 5 }, new[] { Ozellikler.max_icgorukuresi, Ozellikler.max_engel_gecikme,
            Ozellikler.max_ozellik_doldur, Ozellikler.max_puan_miknatisi, Ozellikler.max_engel_korunma });

        Assert.Equal(4, Ozellikler.BasarimKodAl_OzellikSiraVerFN("ACHIEVEMENT_ID_OZELLIK_4"));
        // Unknown numbers give -1 in one direction and an empty string in the other: 4 and 6 map,
        // while 9 and 7 do not.
        Assert.Equal(-1, Ozellikler.BasarimKodAl_OzellikSiraVerFN("ACHIEVEMENT_ID_OZELLIK_9"));
        Assert.Equal("ACHIEVEMENT_ID_OZELLIK_6", Ozellikler.BasarimSiraAl_OzellikKodVerFN(6));
        Assert.Equal("", Ozellikler.BasarimSiraAl_OzellikKodVerFN(7));
        Assert.Equal("ACHIEVEMENT_ID_SEVIYE_6", Ozellikler.BasarimSiraAl_SeviyeKodVerFN(6));
        Assert.Equal("", Ozellikler.BasarimSiraAl_SeviyeKodVerFN(7));
    }

    [Fact]
    public void L4_Shuffle_Unshuffle_geri_verir()
    {
        foreach (int x in new[] { -12345, 0, 2000000000 })
            Assert.Equal(x, SifreleCoz.Unshuffle(SifreleCoz.Shuffle(x)));
        Assert.NotEqual(777, SifreleCoz.Shuffle(777));
    }

    [Fact]
    public void L5_Cevir_sureyi_yazar()
    {
        Assert.Equal("59 saniye", ZamanCevir.Cevir(59));
        // 3725 s is 3600 + 120 + 5, and the zero day count is left out of the text; 90061 is 86400
        // + 3600 + 60 + 1, so all four units appear.
        Assert.Equal("1 saat 2 dakika 5 saniye", ZamanCevir.Cevir(3725));
        Assert.Equal("1 gün 1 saat 1 dakika 1 saniye", ZamanCevir.Cevir(90061));
    }
}
