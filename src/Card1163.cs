/*
 * Declares a sealed PackCard whose Slot override returns 1163.
 */
namespace AbsurdArsenal
{
	public sealed class Card1163 : PackCard
	{
		protected override int Slot => 1163;
	}
}
