/*
 * Declares a sealed PackCard whose Slot override returns 1160.
 */
namespace AbsurdArsenal
{
	public sealed class Card1160 : PackCard
	{
		protected override int Slot => 1160;
	}
}
