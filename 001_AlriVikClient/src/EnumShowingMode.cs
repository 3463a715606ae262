/*
 * Ways a form can be shown: docked, or as a select, edit or add dialog.
 */
namespace AlriVik.Client
{
    public enum EnumShowingMode
    {
        DockForm,
        SelectDialog,
        EditDialog,
        AddDialog
    }

}
