/*
 * Declares a sealed PackCard whose Slot override returns 1178.
 */
namespace AbsurdArsenal
{
	public sealed class Card1178 : PackCard
	{
		protected override int Slot => 1178;
	}
}
