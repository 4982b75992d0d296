/*
 * Declares a sealed PackCard whose Slot override returns 1187.
 */
namespace AbsurdArsenal
{
	public sealed class Card1187 : PackCard
	{
		protected override int Slot => 1187;
	}
}
