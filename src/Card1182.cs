/*
 * Declares a sealed PackCard whose Slot override returns 1182.
 */
namespace AbsurdArsenal
{
	public sealed class Card1182 : PackCard
	{
		protected override int Slot => 1182;
	}
}
