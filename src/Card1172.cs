/*
 * Declares a sealed PackCard whose Slot override returns 1172.
 */
namespace AbsurdArsenal
{
	public sealed class Card1172 : PackCard
	{
		protected override int Slot => 1172;
	}
}
