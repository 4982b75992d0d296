/*
 * Declares a sealed PackCard whose Slot override returns 1165.
 */
namespace AbsurdArsenal
{
	public sealed class Card1165 : PackCard
	{
		protected override int Slot => 1165;
	}
}
