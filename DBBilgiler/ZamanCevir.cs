/*
 * Turns a second count into Turkish text of days, hours, minutes and seconds, leaving the split
 * parts in static fields that the next call overwrites.
 */
namespace DBBilgiler
{
	public static class ZamanCevir
	{
		public static int Cevirilecek_Saniye;
		public static int saniye;
		public static int dakika;
		public static int saat;
		public static int gun;

		//Gün, saat yoksa yazmıyor. Hesaplama başarı doğru
		public static string Cevir (int _saniye)
		{
			Cevirilecek_Saniye = _saniye;

			saniye = Cevirilecek_Saniye;
			dakika = 0;
			saat = 0;
			gun = 0;

			// Repeated subtraction carries upward: 3725 becomes 5 saniye and 62 dakika, then 2
			// dakika and 1 saat.
			while (saniye >= 60) {
				saniye -= 60;
				dakika++;
			}

			while (dakika >= 60) {
				dakika -= 60;
				saat++;
			}

			while (saat >= 24) {
				saat -= 24;
				gun++;
			}

			// Zero leading units are left out, so 3725 prints "1 saat 2 dakika 5 saniye"; a
			// negative input skips the loops and prints as seconds.
			if (gun + saat + dakika == 0) {
				return saniye.ToString () + " saniye";
			}
			else if (gun + saat == 0 && dakika > 0) {
				return dakika.ToString () + " dakika " + saniye.ToString () + " saniye";
			}
			else if (gun == 0 && saat > 0) {
				return saat.ToString () + " saat " + dakika.ToString () + " dakika " + saniye.ToString () + " saniye";
			}
			else if (gun > 0) {
				return gun.ToString () + " gün " + saat.ToString () + " saat " + dakika.ToString () + " dakika " + saniye.ToString() + " saniye";
			}

			return "";
		}
	}

}
