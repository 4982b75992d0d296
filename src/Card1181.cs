/*
 * Declares a sealed PackCard whose Slot override returns 1181.
 */
namespace AbsurdArsenal
{
	public sealed class Card1181 : PackCard
	{
		protected override int Slot => 1181;
	}
}
