namespace MiveNia.Mobile.Bus
{
}
