/*
 * Base class for the top and bottom margin bands. It pins KeepTogether to false and PageBreak to
 * None, and hides both, plus Expanded, from the property grid and from editor IntelliSense. It
 * also marks each document band it initializes to repeat on every page. TopMarginBand and
 * BottomMarginBand add only a BandKind and a weightingFactor.
 */
using ElteRia.Win.FastPrinting.Native;
using System.ComponentModel;
using ElteRia.Win.FastPrinting;
using ElteRia.Usl.Core.Serializing;

namespace ElteRia.Win.FastReports.UI
{
    public abstract class MarginBand : Band
    {
        #region propertes - show only if it makes sense for the MarginBands
        [BrowsableAttribute(false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override bool KeepTogether
        {
            get
            {
                return false;
            }
            // Writes are ignored, so the getter's false stands even when a loaded layout or the
            // designer assigns true.
            set { }
        }

        [BrowsableAttribute(false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override PageBreak PageBreak
        {
            get
            {
                return PageBreak.None;
            }
            // Assignments are dropped, so every margin band keeps PageBreak.None.
            set { }
        }
        #endregion

        #region hidden properties 
        [FastSerializableProperty(FastSerializationVisibility.Hidden)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        // Storing this on MarginBands does not make sense. They're always expanded.
        // So we don't want to serialize this value
        public override bool Expanded
        {
            get
            {
                return base.Expanded;
            }
            // Assignments are dropped, so Expanded keeps whatever the base class reports.
            set { }
        }
        #endregion

        protected MarginBand()
            : base()
        {
        }

        protected override void InitializeDocumentBand(DocumentBand docBand)
        {
            // always print MarginBands on all pages
            docBand.RepeatEveryPage = true;
        }


    }
}
