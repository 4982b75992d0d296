/*
 * Declares a sealed PackCard whose Slot override returns 1186.
 */
namespace AbsurdArsenal
{
	public sealed class Card1186 : PackCard
	{
		protected override int Slot => 1186;
	}
}
