/*
 * Two-row popup list for choosing between two scroll modes, coded 1 and 2. The constructor sets
 * IsTwoRow, runs the designer code, then localizes and DPI-scales both labels before ReLabelWidth.
 * InitUi turns a stored value into the row shown through the base class. GetRegValue turns a
 * selection back into the value to store.
 */
using System.Windows.Forms;
using System.Drawing;
using TorbeVel.Library;

namespace TorbeVel.Component.FunctionBlock.Item.ListPanel
{
    public partial class PopupWindow_Scroll_NoAuto : PopupWindow_Base
    {
        /// <summary>
        /// Selection codes shared by InitUi and GetRegValue; the same numbers are passed to the
        /// base class and returned for storage.
        /// </summary>
        private const byte NoneScroll = 1;
        private const byte InertialScroll = 2;

        public PopupWindow_Scroll_NoAuto()
        {
            IsTwoRow = true;
            InitializeComponent();

            this.lblFirst.AutoSize = true;
            this.lblSecond.AutoSize = true;

            MainForm.lang.LoadLang(lblFirst, "PopupWindow_Scroll_NoAuto_First");
            MainForm.lang.LoadLang(lblSecond, "PopupWindow_Scroll_NoAuto_Second");

            lblFirst.Font = new Font(lblFirst.Font.FontFamily, lblFirst.Font.Size * BrivelorRegistry.DPIOffset, lblFirst.Font.Style);
            lblSecond.Font = new Font(lblSecond.Font.FontFamily, lblSecond.Font.Size * BrivelorRegistry.DPIOffset, lblSecond.Font.Style);

            // Called last, after the localized text and scaled fonts have settled the sizes of the
            // AutoSize labels.
            ReLabelWidth();
        }

        public override void InitUi(uint selectedItem)
        {
            switch (selectedItem)
            {
                //===========================================================================
                case NoneScroll:
                    base.InitUi(NoneScroll);
                    break;

                //===========================================================================
                case InertialScroll:
                    base.InitUi(InertialScroll);
                    break;
                //===========================================================================
                // Default: For MainPage UI initial
                default:
                    // Any other value, for example 0 or 7, falls back to the NoneScroll row.
                    base.InitUi(NoneScroll);
                    break;
            }
        }

        public uint GetRegValue(uint current)
        {
            switch (current)
            {
                //===========================================================================
                case ( NoneScroll ):
                    return NoneScroll;

                //===========================================================================
                case ( InertialScroll ):
                    return InertialScroll;

                //===========================================================================
                default:
                    // Unknown input, for example 5, yields 0, which is neither mode code; if that
                    // 0 is later passed to InitUi it is shown as NoneScroll through the default
                    // case.
                    return 0;
            }
        }
    }
}
