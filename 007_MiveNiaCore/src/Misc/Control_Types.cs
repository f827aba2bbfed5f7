/*
 * Names five control kinds, from text editor to radio group.
 */
namespace MiveNia.Core.Misc
{
    public enum Control_Types
    {
        Text_Editor,
        File_Attachment,
        Memo,
        Image,
        Radio_Group
    }
}
