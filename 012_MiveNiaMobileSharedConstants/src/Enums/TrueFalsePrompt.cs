/*
 * A three-way choice where True is 0, so default(TrueFalsePrompt) is True.
 */
namespace MiveNia.Mobile.SharedConstants.Enums
{
	public enum TrueFalsePrompt
	{
		True,
		False,
		Prompt
	}
}
