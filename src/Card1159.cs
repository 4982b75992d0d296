/*
 * Declares a sealed PackCard whose Slot override returns 1159.
 */
namespace AbsurdArsenal
{
	public sealed class Card1159 : PackCard
	{
		protected override int Slot => 1159;
	}
}
