/*
 * Turns a query value of any type into its string form.
 */
namespace MiveNia.Data.Ares.Data
{
    public delegate string QueryValueFormatterMethod(object v);
}
