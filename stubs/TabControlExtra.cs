// Stand-in for the TabControlExtra control of the TradeWright.UI.Forms library, which NuGet does not serve.
// A plain TabControl that holds the style values the designer sets and draws nothing of its own.
using System.Drawing;
using System.Windows.Forms;

namespace TradeWright.UI.Forms
{
    /// <summary>
    /// Only IE8 exists here, while the library's TabStyle also offers other styles, so setting any
    /// other style will not compile against this stub.
    /// </summary>
    public enum TabStyle { IE8 }

    public enum BlendStyle { Normal }

    public class TabControlExtra : TabControl
    {
        public TabStyle DisplayStyle { get; set; }
        /// <summary>
        /// Here the provider is one fixed object that never changes with DisplayStyle, unlike the
        /// library, where setting DisplayStyle replaces the provider with one for the new style.
        /// </summary>
        public TabStyleProvider DisplayStyleProvider { get; } = new TabStyleProvider();
    }

    public class TabStyleProvider
    {
        public BlendStyle BlendStyle { get; set; }
        public Color BorderColorDisabled { get; set; }
        public Color BorderColorFocused { get; set; }
        public Color BorderColorHighlighted { get; set; }
        public Color BorderColorSelected { get; set; }
        public Color BorderColorUnselected { get; set; }
        public Color CloserButtonFillColorFocused { get; set; }
        public Color CloserButtonFillColorFocusedActive { get; set; }
        public Color CloserButtonFillColorHighlighted { get; set; }
        public Color CloserButtonFillColorHighlightedActive { get; set; }
        public Color CloserButtonFillColorSelected { get; set; }
        public Color CloserButtonFillColorSelectedActive { get; set; }
        public Color CloserButtonFillColorUnselected { get; set; }
        public Color CloserButtonOutlineColorFocused { get; set; }
        public Color CloserButtonOutlineColorFocusedActive { get; set; }
        public Color CloserButtonOutlineColorHighlighted { get; set; }
        public Color CloserButtonOutlineColorHighlightedActive { get; set; }
        public Color CloserButtonOutlineColorSelected { get; set; }
        public Color CloserButtonOutlineColorSelectedActive { get; set; }
        public Color CloserButtonOutlineColorUnselected { get; set; }
        public Color CloserColorFocused { get; set; }
        public Color CloserColorFocusedActive { get; set; }
        public Color CloserColorHighlighted { get; set; }
        public Color CloserColorHighlightedActive { get; set; }
        public Color CloserColorSelected { get; set; }
        public Color CloserColorSelectedActive { get; set; }
        public Color CloserColorUnselected { get; set; }
        public bool FocusTrack { get; set; }
        public bool HotTrack { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public float Opacity { get; set; }
        public int Overlap { get; set; }
        public Point Padding { get; set; }
        public Color PageBackgroundColorDisabled { get; set; }
        public Color PageBackgroundColorFocused { get; set; }
        public Color PageBackgroundColorHighlighted { get; set; }
        public Color PageBackgroundColorSelected { get; set; }
        public Color PageBackgroundColorUnselected { get; set; }
        public int Radius { get; set; }
        public bool SelectedTabIsLarger { get; set; }
        public bool ShowTabCloser { get; set; }
        public Color TabColorDisabled1 { get; set; }
        public Color TabColorDisabled2 { get; set; }
        public Color TabColorFocused1 { get; set; }
        public Color TabColorFocused2 { get; set; }
        public Color TabColorHighLighted1 { get; set; }
        public Color TabColorHighLighted2 { get; set; }
        public Color TabColorSelected1 { get; set; }
        public Color TabColorSelected2 { get; set; }
        public Color TabColorUnSelected1 { get; set; }
        public Color TabColorUnSelected2 { get; set; }
        public Padding TabPageMargin { get; set; }
        public Color TextColorDisabled { get; set; }
        public Color TextColorFocused { get; set; }
        public Color TextColorHighlighted { get; set; }
        public Color TextColorSelected { get; set; }
        public Color TextColorUnselected { get; set; }
    }
}
