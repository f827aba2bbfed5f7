/*
 * A byte-array edit field using the base helper-backed reading and writing unchanged.
 */
namespace MiveNia.Core.EditLists.EditDefs
{
    public class ImageEditDef : EditDef<byte[]>
    {
        public ImageEditDef(IEditListHelper helper, string idValue, string caption = null) : base(helper, idValue, caption) { }
    }
}
