/*
 * Declares a sealed PackCard whose Slot override returns 1164.
 */
namespace AbsurdArsenal
{
	public sealed class Card1164 : PackCard
	{
		protected override int Slot => 1164;
	}
}
