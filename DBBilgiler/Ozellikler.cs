/*
 * Holds shared static game values for seven ozellik entries. OzelliklerPuanDerle must run before
 * ozellikler_puanlar is read, because its slots stay null until then. OzelliklerMaxFN copies five
 * current float values into the matching max_ fields. Three helpers translate between indices 0 to
 * 6 and achievement code strings, returning -1 or an empty string when nothing matches.
 */
namespace DBBilgiler
{
	public static class Ozellikler
	{
		//Difficulty için 7 ozellik, aşağıdaki listedeki sırayla 
		public static int[][] ozellikler_puanlar = new int[7][];
		/// <summary>
		/// The first two tables hold three entries and the next five hold four, so index 3 exists
		/// only in slots 2 to 6 of ozellikler_puanlar.
		/// </summary>
		public static int[] control_speed_puanlar = { 500, 1500, 2500 };
		public static int[] energy_capacity_puanlar = { 600, 1500, 3000 };
		public static int[] icgoru_kuresi_puanlar = { 1000, 0, 0, 400};
		public static int[] miknatis_puanlar = { 500, 0, 0, 250 };
		public static int[] ozellikleri_doldur_puanlar = { 1500, 0, 0, 750 };
		public static int[] engel_gecikme_puanlar = { 700, 1500, 3000, 350 };
		public static int[] savunma_puanlar = { 1250, 5000, 7000, 500 };
		public static int carpim =-34;

		/// <summary>
		/// Stays false, its default, until OzelliklerPuanDerle has filled the table.
		/// </summary>
		public static bool ozellik_puanlar_derlendi;

		public static float max_icgorukuresi;
		public static float max_engel_gecikme;
		public static float max_ozellik_doldur;
		public static float max_puan_miknatisi;
		public static float max_engel_korunma;

		public static void OzelliklerPuanDerle(){
			// Slots take references to the arrays above rather than copies, so edits to an array
			// show through its slot; running this again only reassigns the same references.
			ozellikler_puanlar [0] = control_speed_puanlar;
			ozellikler_puanlar [1] = energy_capacity_puanlar;
			ozellikler_puanlar [2] = icgoru_kuresi_puanlar;
			ozellikler_puanlar [3] = miknatis_puanlar;
			ozellikler_puanlar [4] = ozellikleri_doldur_puanlar;
			ozellikler_puanlar [5] = engel_gecikme_puanlar;
			ozellikler_puanlar [6] = savunma_puanlar;

			ozellik_puanlar_derlendi = true;
		}

		public static void OzelliklerMaxFN(){
			// A plain float copy: later changes to icgorukuresi and the other four values do not
			// reach the max_ fields until this runs again.
			max_icgorukuresi = icgorukuresi;
			max_engel_gecikme = engel_gecikme;
			max_ozellik_doldur = ozellik_doldur;
			max_puan_miknatisi = puan_miknatisi;
			max_engel_korunma = engel_korunma;
		}

		public static float miknatis_radius = 0.021f;

		public static float icgorukuresi;
		public static float engel_gecikme;
		public static float ozellik_doldur;
		public static float puan_miknatisi;
		public static float engel_korunma;

		/// <summary>
		/// Exact, case-sensitive match; a null or unknown code falls through to -1.
		/// </summary>
		public static int BasarimKodAl_OzellikSiraVerFN (string basarim_kod){
			//Başarım kodu ile özellik sırası bulmaya çalışıyoruz
			if (basarim_kod == "ACHIEVEMENT_ID_OZELLIK_0") {
				return 0;
			}
			if (basarim_kod == "ACHIEVEMENT_ID_OZELLIK_1") {
				return 1;
			}
			if (basarim_kod == "ACHIEVEMENT_ID_OZELLIK_2") {
				return 2;
			}
			if (basarim_kod == "ACHIEVEMENT_ID_OZELLIK_3") {
				return 3;
			}
			if (basarim_kod == "ACHIEVEMENT_ID_OZELLIK_4") {
				return 4;
			}
			if (basarim_kod == "ACHIEVEMENT_ID_OZELLIK_5") {
				return 5;
			}
			if (basarim_kod == "ACHIEVEMENT_ID_OZELLIK_6") {
				return 6;
			}
			// -1 olursa basarim kodu yamalı-bozuk vs. demek
			return -1;
		}

		//Özellik sırasından Özellik kodu bulmaya çalışıyoruz
		public static string BasarimSiraAl_OzellikKodVerFN(int basarim_sira){
			// Inverse of BasarimKodAl_OzellikSiraVerFN for 0 to 6, so 4 gives
			// ACHIEVEMENT_ID_OZELLIK_4, which maps back to 4; any other index yields an empty
			// string.
			if (basarim_sira == 0) {
				return "ACHIEVEMENT_ID_OZELLIK_0";
			}
			if (basarim_sira == 1) {
				return "ACHIEVEMENT_ID_OZELLIK_1";
			}
			if (basarim_sira == 2) {
				return "ACHIEVEMENT_ID_OZELLIK_2";
			}
			if (basarim_sira == 3) {
				return "ACHIEVEMENT_ID_OZELLIK_3";
			}
			if (basarim_sira == 4) {
				return "ACHIEVEMENT_ID_OZELLIK_4";
			}
			if (basarim_sira == 5) {
				return "ACHIEVEMENT_ID_OZELLIK_5";
			}
			if (basarim_sira == 6) {
				return "ACHIEVEMENT_ID_OZELLIK_6";
			}

			return "";
		}

		//Özellik sırasından Seviye kodu bulmaya çalışıyoruz
		public static string BasarimSiraAl_SeviyeKodVerFN(int basarim_sira){
			// Same 0 to 6 scheme with SEVIYE codes; BasarimKodAl_OzellikSiraVerFN does not
			// recognise these strings and returns -1 for them.
			if (basarim_sira == 0) {
				return "ACHIEVEMENT_ID_SEVIYE_0";
			}
			if (basarim_sira == 1) {
				return "ACHIEVEMENT_ID_SEVIYE_1";
			}
			if (basarim_sira == 2) {
				return "ACHIEVEMENT_ID_SEVIYE_2";
			}
			if (basarim_sira == 3) {
				return "ACHIEVEMENT_ID_SEVIYE_3";
			}
			if (basarim_sira == 4) {
				return "ACHIEVEMENT_ID_SEVIYE_4";
			}
			if (basarim_sira == 5) {
				return "ACHIEVEMENT_ID_SEVIYE_5";
			}
			if (basarim_sira == 6) {
				return "ACHIEVEMENT_ID_SEVIYE_6";
			}

			return "";
		}

	}

}
