/*
 * Declares a sealed PackCard whose Slot override returns 1185.
 */
namespace AbsurdArsenal
{
	public sealed class Card1185 : PackCard
	{
		protected override int Slot => 1185;
	}
}
