// Stand-in for the CSkin control library (namespace CCWin), which no package registry serves.
// The controls are the plain Windows Forms ones; the skin properties the designer sets are kept as
// plain values and draw nothing of their own.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinClass
{
    public enum ControlState
    {
        Normal
    }

    public enum RoundStyle
    {
        All
    }
}

namespace CCWin.SkinControl
{
    public enum DrawStyle
    {
        Img
    }

    public enum AnimationType
    {
        HorizSlide
    }

    public class SkinTabControl : TabControl
    {
        public enum ePageImagePosition
        {
            Left
        }

        public AnimationType AnimatorType { get; set; }
        public Rectangle CloseRect { get; set; }
        public Image HeadBack { get; set; }
        public Point ImgTxtOffset { get; set; }
        public bool ItemStretch { get; set; }
        public Image PageArrowDown { get; set; }
        public Image PageArrowHover { get; set; }
        public Image PageCloseHover { get; set; }
        public Image PageCloseNormal { get; set; }
        public Image PageDown { get; set; }
        public Color PageDownTxtColor { get; set; }
        public Image PageHover { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public Image PageNorml { get; set; }
    }

    public class SkinTabPage : TabPage
    {
        public Color BorderColor { get; set; }
        public Image TabItemImage { get; set; }
    }

    public class SkinGroupBox : GroupBox
    {
        public Color BorderColor { get; set; }
        public Color RectBackColor { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public Color TitleBorderColor { get; set; }
        public Color TitleRectBackColor { get; set; }
        public RoundStyle TitleRoundStyle { get; set; }
    }

    public class SkinButton : Button
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public DrawStyle DrawType { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }
}
