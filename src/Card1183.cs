/*
 * Declares a sealed PackCard whose Slot override returns 1183.
 */
namespace AbsurdArsenal
{
	public sealed class Card1183 : PackCard
	{
		protected override int Slot => 1183;
	}
}
