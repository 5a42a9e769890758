/*
 * Signs the player in to Google Play Games and mirrors the player's event counters and achievement
 * states into two inspector lists, so the rest of the game reads and changes values locally. After
 * a successful sign-in, girisFonsiyonlari fetches every event and rebuilds contentlist, where each
 * value is its plus counter minus its minus counter. It then reads the unlock flag of every entry
 * in basarimliste. DegerVer and DegerVerArtimKod change only these local values. A change to the
 * value named "Puan" also reports the new total to a leaderboard and may unlock score
 * achievements, whose bonuses feed back into the same lists. DegerYaz and DegerYazPublic are the
 * calls that increment an event on the server.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Linq;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using DBBilgiler;

using GooglePlayGames.BasicApi.Events;

public class GooglePlayManage : MonoBehaviour
{

	public bool oyunda = false; //Eger bu deger true secilirse otomatik olarak giris yapildi zaten
	/// <summary>
	/// A value of 0 means sign-in is still pending: loginfn resets it to 0, and the callback sets 1
	/// or -1 only when ilkgiris is true.
	/// </summary>
	public int kimlik_denetleme = 0; //Eger 1 ise eslesme var, -1 ise eslesme yok
	public MFAnimCS mfanim; //Eger eslesme yoksa hata komutu icin
	public bool ilkgiris = false;
	/// <summary>
	/// Only DegerleriYazdir1 sets this to true, once fetched counters have been written, and
	/// nothing here resets it.
	/// </summary>
	public bool degerlertamam = false; //Basarimlar kismindaki veriler yaratilirken ulasilmamasi icin boyle bir ogeye ihtiyac olabilir
	
	[Header("İçerik Listesi")]
	public List<Contents> contentlist = new List<Contents>();
	
	[Header("Başarım Listesi")]
	public List<Basarimlar> basarimliste = new List<Basarimlar>();
	
	public Text testscore;
	public int testscore_score;
	
	public Text logtext;
	
	public static bool signed;
	/// <summary>
	/// When true, Start configures and activates the platform itself, and value changes are echoed
	/// into puan_text unless ilkgiris is set.
	/// </summary>
	public bool menu_durum = false;
	public Text puan_text;

    void Awake()
    {
        // logger appends to whatever Text is found here, so it depends on an object named Logtext
        // being present in the scene.
        if (GameObject.Find("Logtext") != null)
        {
            logtext = GameObject.Find("Logtext").GetComponent<Text>();
        }
    }

	public void introFN() //Intro sirasinda oynatilmak icin
	{
		// Configuration and activation come before loginfn because authentication goes through
		// Social.localUser, which the activated platform serves.
		PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();
		PlayGamesPlatform.InitializeInstance(config);
		PlayGamesPlatform.DebugLogEnabled = true;
		PlayGamesPlatform.Activate();
		loginfn();
	}
	
	void Start() {
		
		if (testscore != null) { //Test, skor kismi icin asagidaki gibi
			testscore_score = UnityEngine.Random.RandomRange (0, 10);
			testscore.text = testscore_score.ToString ();
			
		}
		
		
		
		// Without menu_durum, no configuration happens here, and loginfn relies on the platform
		// having been activated elsewhere, such as by introFN.
		if (menu_durum == true) { //Degerleri cekmek icin

			PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();
			PlayGamesPlatform.InitializeInstance(config);
			PlayGamesPlatform.Activate();
			
			loginfn ();
		} else {
			loginfn ();
		}
	}
	
	/// <summary>
	/// /Log isi icin
	/// </summary>
	public void logger(String s1, String s2, LogType logtype)
	{
		logtext.text += "/// " + logtype.ToString() + s1 + s2;
	}
	
	
	
	public void loginfn() { //Oyuna giris
		// When oyunda is set, the values are fetched right away without waiting for the sign-in
		// result, and the authentication callback ignores its outcome.
		if (oyunda) {
			
			girisFonsiyonlari ();
			
			Social.localUser.Authenticate((bool success) => {});
			return;
		}
		
		kimlik_denetleme = 0;
		
		// On success the values are refreshed. The 1/-1 result and the error animation are
		// produced only on the first-entry path (ilkgiris).
		Social.localUser.Authenticate((bool success) => {
			if (success) {
				girisFonsiyonlari();
				
				if (ilkgiris) {
					kimlik_denetleme = PlayGamesPlatform.Instance.IsAuthenticated () ? 1 : -1;
				}
				
			} else if (ilkgiris)
			{
				kimlik_denetleme = PlayGamesPlatform.Instance.IsAuthenticated () ? 1 : -1;
				mfanim.ilkgirisHataFN();
			}
		});
		
		
	} //Loginfn sonu
	
	public void girisFonsiyonlari()
	{
		DegerDondur1 ();
		AchKontrol ();
	}
	
	
	public void ShowAchievements() {
		PlayGamesPlatform.Instance.ShowAchievementsUI();
	} //Basarimlar

	public static int sifrele(int x)
	{
		return SifreleCoz.Shuffle (x);
	}
	
	public static int coz(int x)
	{
		return SifreleCoz.Unshuffle (x);
	}
	
	// Update is called once per frame
	void Update () {
		
	} //Update sonu
	
	//////////////////////////////Degerleri atiyoz burada
	
	public string DegerAlFN(string deger_ad)
	{
		// The name must exist in contentlist, because .deger is read directly from what Find
		// returns.
		return contentlist.Find( obj => obj.Name == deger_ad).deger.ToString();
	}
	
	public string DegerAl_KodFN(string arti_kod)
	{
		return contentlist.Find( obj => obj.arti_kod == arti_kod).deger.ToString ();
	}
	
	public int SeviyeAlFN(string seviye_kod)
	{
		return contentlist.Find( obj => obj.seviye_kod == seviye_kod).seviye;
	}
	
	public bool BasarimDurumAlFN(string basarim_kod)
	{
		return basarimliste.Find ( obj => obj.id == basarim_kod).durum;
	}
	
	public void DegerVer(string degeradi, int deger)
	{
		// A change that would take the value below zero is dropped silently: with Puan at 100,
		// DegerVer("Puan", -150) changes nothing and reports nothing.
		if (contentlist.Find (obj => obj.Name == degeradi).deger + deger >= 0) {
			contentlist.Find (obj => obj.Name == degeradi).deger += deger;
			BasarimKontrol1FN (degeradi, deger);
			if (degeradi == "Puan") {
				// Reports the new total, not the change, to the total-score leaderboard.
				ScoreTOPBT (int.Parse (DegerAlFN ("Puan")));
			}
			
			if (menu_durum && ilkgiris == false) {
				puan_text.text = DegerAlFN("Puan");
			}
		}
	}
	
	public void BasarimKontrol1FN(string degeradi, int deger)
	{
		// The else-if chain checks only the lowest score achievement still locked, and it compares
		// that achievement with this single gain rather than the total. Example: with SCORE_250
		// locked, a gain of 600 unlocks SCORE_250 and adds 50 to the bonus counter, but SCORE_500
		// waits for a later single gain of at least 500.
		if (degeradi == "Puan" && deger > 0) { //Buyuk mu
			DegerVerArtimKod ("EVENT_ID_SCORE_EARNED", deger);
			if (BasarimDurumAlFN ("ACHIEVEMENT_ID_SCORE_250") == false) {
				if (deger >= 250) {
					achievementUnlockBT ("ACHIEVEMENT_ID_SCORE_250");
					DegerVerArtimKod ("EVENT_ID_BONUS", 50);
				}
			} else if (BasarimDurumAlFN ("ACHIEVEMENT_ID_SCORE_500") == false) {
				if (deger >= 500) {
					achievementUnlockBT ("ACHIEVEMENT_ID_SCORE_500");
					DegerVerArtimKod ("EVENT_ID_BONUS", 100);
				}
			} else if (BasarimDurumAlFN ("ACHIEVEMENT_ID_SCORE_1000") == false) {
				if (deger >= 1000) {
					achievementUnlockBT ("ACHIEVEMENT_ID_SCORE_1000");
					DegerVerArtimKod ("EVENT_ID_BONUS", 250);
				}
			} else if (BasarimDurumAlFN ("ACHIEVEMENT_ID_SCORE_2000") == false) {
				if (deger >= 2000) {
					achievementUnlockBT ("ACHIEVEMENT_ID_SCORE_2000");
					DegerVerArtimKod ("EVENT_ID_BONUS", 500);
				}
			} else if (BasarimDurumAlFN ("ACHIEVEMENT_ID_SCORE_5000") == false) {
				if (deger >= 5000) {
					achievementUnlockBT ("ACHIEVEMENT_ID_SCORE_5000");
					DegerVerArtimKod ("EVENT_ID_BONUS", 1000);
				}
			} else if (BasarimDurumAlFN ("ACHIEVEMENT_ID_SCORE_10000") == false) {
				if (deger >= 10000) {
					achievementUnlockBT ("ACHIEVEMENT_ID_SCORE_10000");
					DegerVerArtimKod ("EVENT_ID_BONUS", 2000);
				}
			} else if (BasarimDurumAlFN ("ACHIEVEMENT_ID_SCORE_15000") == false) {
				if (deger >= 15000) {
					achievementUnlockBT ("ACHIEVEMENT_ID_SCORE_15000");
					DegerVerArtimKod ("EVENT_ID_BONUS", 3000);
				}
			}
		} else if (degeradi == "Puan" && deger < 0) { //Harcanan
			DegerVerArtimKod ("EVENT_ID_SCORE_SPENT", (deger * (-1))); //Artirma kodu guncellemedeki - puanlari toplamak icin
			if (BasarimDurumAlFN ("ACHIEVEMENT_ID_SPENT_10000") == false) {
				// The spent counter is read after the increment above, so the gain that crosses
				// 10000 unlocks SPENT_10000. The 2500 reward goes back through DegerVer and so
				// into the positive branch, and achievementUnlockBT has already marked the
				// achievement, so it is not granted again.
				if (int.Parse (DegerAl_KodFN ("EVENT_ID_SCORE_SPENT")) >= 10000) {
					achievementUnlockBT ("ACHIEVEMENT_ID_SPENT_10000");
					DegerVer ("Puan", 2500);
				}
			}
		}
	}
	
	public void DegerVerArtimKod(string artim_kod, int deger)
	{
		// Applies the same non-negative rule as DegerVer, but keyed by arti_kod, local only, and
		// without score reporting or achievement checks.
		if (contentlist.Find (obj => obj.arti_kod == artim_kod).deger + deger >= 0) {
			contentlist.Find (obj => obj.arti_kod == artim_kod).deger += deger;
			
		}
	}
	
	
	
	
	public static void DegerYaz(string deger_kodu, int deger) {
		
		
		// Static form for callers that hold no reference to this component; DegerYazPublic sends
		// the same increment from an instance.
		PlayGamesPlatform.Instance.Events.IncrementEvent(deger_kodu, (uint)deger);
	} //Deger yaz
	
	public void DegerYazPublic(string deger_kodu, int deger)
	{
		
		PlayGamesPlatform.Instance.Events.IncrementEvent(deger_kodu, (uint)deger);
	}
	
	
	
	
	public void AchKontrol()
	{
		foreach (Basarimlar basarim in basarimliste) {
			// Overwrites each local flag with the unlock state from the platform's loaded
			// achievement data.
			basarim.durum = PlayGamesPlatform.Instance.GetAchievement(basarim.id).IsUnlocked;
		}
		
	}
	
	public void achievementUnlockBT(string id_kod) { //Eger basarim bir kere acilmissa tekrar ulasmasina gerek yoktur.
		if (basarimliste.Find(obj => obj.id == id_kod).durum == true)
		{
			return;
		}
		
		// Basarimi actir; cevap gelmeden tekrar istenmesin (bonus bir kez verilir)
		basarimliste.Find(obj => obj.id == id_kod).durum = true;
		// The sound plays when the callback arrives, whether or not the unlock succeeded; the
		// local flag was already set above.
		PlayGamesPlatform.Instance.UnlockAchievement(id_kod, (bool success) => {
			gameObject.GetComponent<AudioSource>().Play ();
		});
		
	} //achievementUnlock sonu
	
	
	
	private void DegerDondur1() {
		// ReadCacheOrNetwork may answer from cache, so SuccessWithStale is accepted as well as
		// Success.
		PlayGamesPlatform.Instance.Events.FetchAllEvents (DataSource.ReadCacheOrNetwork, (ResponseStatus status, List<IEvent> eventlist) => {
			if (status == ResponseStatus.Success || status == ResponseStatus.SuccessWithStale) { //Hatada degerler yazilmaz, eskileri kalir
				DegerleriYazdir1 (eventlist);
			}
		});
	} //degerdondur sonu
	
	public void DegerleriYazdir1(List<IEvent> eventlist)
	{
		foreach (Contents content in contentlist) {
			
			if (content.eksi_kod.Length != 0) {
				// An event missing from the response counts as 0. The minus and level codes are
				// looked up only when set, so entries without them keep their previous eksideger
				// and seviye.
				content.eksideger = (int)(eventlist.Find (obj => obj.Id == content.eksi_kod)?.CurrentCount ?? 0);
			}
			content.artideger = (int)(eventlist.Find (obj => obj.Id == content.arti_kod)?.CurrentCount ?? 0); //Kaydi olmayan olay: 0
			if (content.seviye_kod.Length != 0) {
				content.seviye = (int)(eventlist.Find (obj => obj.Id == content.seviye_kod)?.CurrentCount ?? 0);
				
			}
			// Example: artideger 120 and eksideger 30 give deger 90.
			content.deger = content.artideger - content.eksideger;
		}
		degerlertamam = true;
		
		
		// The label is refreshed here too, because this runs in the fetch's asynchronous callback,
		// after the values arrive.
		if (menu_durum && ilkgiris == false) {
			puan_text.text = DegerAlFN("Puan");
		}
		
		Debug.Log ("...DEGER DONDUR SON...");
	} //degersleriyazdir1 sonu
	
	

	
	
	
	
	///////////LeaderBoard
	public void ScoreBT(int _score)
	{
		Social.ReportScore(_score, "LEADERBOARD_ID_SCORE", (bool success) => {
			if (success) {
				Debug.Log("SKOR KAYDEDİLDİ...");
			}
		});
	}
	
	public void ScoreTOPBT(int _score)
	{
		Social.ReportScore(_score, "LEADERBOARD_ID_TOTAL_SCORE", (bool success) => {
			if (success) {
				Debug.Log("TOPLAM SKOR KAYDEDİLDİ...");
			}
		});
	}
	
	public void LeaderBoardFN()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI();
		
		// Loads one row centred on the local player from the all-time public board, only to log
		// that player's value, formatted value and rank.
		PlayGamesPlatform.Instance.LoadScores ("LEADERBOARD_ID_SCORE", LeaderboardStart.PlayerCentered, 1, LeaderboardCollection.Public, 
		                                       LeaderboardTimeSpan.AllTime, (LeaderboardScoreData data) => {
			if (data.PlayerScore == null) return; //Tabloda skoru yok ya da yuklenemedi
			Debug.Log("{DEGER 1 :::" + data.PlayerScore.value + "}");
			Debug.Log("{DEGER 2 :::" + data.PlayerScore.formattedValue + "}");
			Debug.Log("{DEGER 3 :::" + data.PlayerScore.rank + "}");
		});
	}
	
	public void Duzen_Sifirla()
	{
		// Both keys are cleared by storing empty strings, not deleted.
		PlayerPrefs.SetString("Sol", string.Empty);
		PlayerPrefs.SetString("Sag", string.Empty);
	}
} //main script end
