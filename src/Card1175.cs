/*
 * Declares a sealed PackCard whose Slot override returns 1175.
 */
namespace AbsurdArsenal
{
	public sealed class Card1175 : PackCard
	{
		protected override int Slot => 1175;
	}
}
