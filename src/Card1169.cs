/*
 * Declares a sealed PackCard whose Slot override returns 1169.
 */
namespace AbsurdArsenal
{
	public sealed class Card1169 : PackCard
	{
		protected override int Slot => 1169;
	}
}
