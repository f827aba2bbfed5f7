namespace MiveNia.Mobile.UI.And.Misc
{
	public static class CustomActivityAction
	{
	}
}
