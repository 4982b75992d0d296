/*
 * Declares a sealed PackCard whose Slot override returns 1166.
 */
namespace AbsurdArsenal
{
	public sealed class Card1166 : PackCard
	{
		protected override int Slot => 1166;
	}
}
