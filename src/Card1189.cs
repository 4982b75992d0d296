/*
 * Declares a sealed PackCard whose Slot override returns 1189.
 */
namespace AbsurdArsenal
{
	public sealed class Card1189 : PackCard
	{
		protected override int Slot => 1189;
	}
}
