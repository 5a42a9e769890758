/*
 * Reversibly scrambles the bits of an int: Shuffle runs four masked swap steps and then flips
 * alternate bits, and Unshuffle undoes these in reverse, so Unshuffle(Shuffle(x)) returns x.
 */
namespace DBBilgiler
{
	public static class SifreleCoz
	{
		public static int Shuffle (int x)
		{
			int y = (x ^ (x >> 8)) & 0xff00;
			x = x ^ y ^ (y << 8);

			y = (x ^ (x >> 4)) & 0xf0f0f0;
			x = x ^ y ^ (y << 4);

			y = (x ^ (x >> 2)) & 0xc0c0c0c;
			x = x ^ y ^ (y << 2);

			y = (x ^ (x >> 1)) & 0x22222222;
			x = x ^ y ^ (y << 1);

			x = x ^ 0x55555555;

			return x;
		}

		public static int Unshuffle (int x)
		{
			// Each step is its own inverse, so only the order is reversed.
			x = x ^ 0x55555555;

			int y = (x ^ (x >> 1)) & 0x22222222;
			x = x ^ y ^ (y << 1);

			y = (x ^ (x >> 2)) & 0xc0c0c0c;
			x = x ^ y ^ (y << 2);

			y = (x ^ (x >> 4)) & 0xf0f0f0;
			x = x ^ y ^ (y << 4);

			y = (x ^ (x >> 8)) & 0xff00;
			x = x ^ y ^ (y << 8);

			return x;
		}

	}

}
