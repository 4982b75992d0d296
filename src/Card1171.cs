/*
 * Declares a sealed PackCard whose Slot override returns 1171.
 */
namespace AbsurdArsenal
{
	public sealed class Card1171 : PackCard
	{
		protected override int Slot => 1171;
	}
}
