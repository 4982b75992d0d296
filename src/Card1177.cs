/*
 * Declares a sealed PackCard whose Slot override returns 1177.
 */
namespace AbsurdArsenal
{
	public sealed class Card1177 : PackCard
	{
		protected override int Slot => 1177;
	}
}
