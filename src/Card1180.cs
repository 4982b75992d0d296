/*
 * Declares a sealed PackCard whose Slot override returns 1180.
 */
namespace AbsurdArsenal
{
	public sealed class Card1180 : PackCard
	{
		protected override int Slot => 1180;
	}
}
