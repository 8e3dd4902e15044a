/*
 * Declares a delegate that takes list box item draw info, and a color-edit interface that adds
 * OnDefaultButtonClick.
 */
using ElteRia.Win.FastEditors.Popup;
using ElteRia.Win.FastRichEdit.Internal;

namespace ElteRia.Win.FastRichEdit.Design.Internal
{
    public delegate void DrawItemTextHandler(ElteRia.Win.FastEditors.Drawing.ListBoxItemObjectInfoArgs e);
    public interface IPopupRichEditColorEdit : IPopupColorEdit
    {
        void OnDefaultButtonClick();
    }
}
