// Stand-in for the DevExpress WinForms controls the program uses (FlyoutPanel, PictureEdit,
// LabelControl), built on plain System.Windows.Forms controls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor { Center }
}

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Center }

    public class FlyoutPanelOptions
    {
        public Win.PopupToolWindowAnchor AnchorType { get; set; }
        public bool CloseOnOuterClick { get; set; }
    }

    /// <summary>A panel hidden until ShowPopup, then shown centred over OwnerControl.</summary>
    public class FlyoutPanel : Panel, ISupportInitialize, IMessageFilter
    {
        private bool filtering;

        public FlyoutPanel() { Options = new FlyoutPanelOptions(); Visible = false; }

        public int AnimationRate { get; set; }
        public FlyoutPanelOptions Options { get; private set; }
        public Control OwnerControl { get; set; }

        /// <summary>
        /// The immediate argument and AnimationRate are ignored in this stub, so the panel always
        /// appears and hides at once, whereas DevExpress animates showing and hiding unless
        /// immediate is true.
        /// </summary>
        public void ShowPopup(bool immediate)
        {
            Control owner = OwnerControl ?? Parent;
            if (owner != null)
            {
                if (Parent != owner) owner.Controls.Add(this);
                Location = new Point(System.Math.Max(0, (owner.ClientSize.Width - Width) / 2),
                                     System.Math.Max(0, (owner.ClientSize.Height - Height) / 2));
            }
            Visible = true;
            BringToFront();
            Focus();
            if (!filtering) { Application.AddMessageFilter(this); filtering = true; }
        }

        public void HidePopup(bool immediate)
        {
            Visible = false;
            if (filtering) { Application.RemoveMessageFilter(this); filtering = false; }
        }

        // Escape, pressed while the focus is in the shown panel, closes it.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData != Keys.Escape || !Visible) return base.ProcessDialogKey(keyData);
            HidePopup(true);
            return true;
        }

        // A mouse press outside the panel closes it when Options.CloseOnOuterClick is set.
        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            bool press = m.Msg == 0x201 || m.Msg == 0x204 || m.Msg == 0x207 || m.Msg == 0xA1;
            if (press && Visible && Options.CloseOnOuterClick
                && !RectangleToScreen(ClientRectangle).Contains(Control.MousePosition))
                HidePopup(true);
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (filtering) { Application.RemoveMessageFilter(this); filtering = false; }
            base.Dispose(disposing);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The content area of a FlyoutPanel.</summary>
    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanel FlyoutPanel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum CameraMenuItemVisibility { Auto }
    public enum PictureSizeMode { Clip, Stretch }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Controls;

    public enum LabelAutoSizeMode { Default, None }

    public class PictureEditProperties : ISupportInitialize
    {
        private readonly PictureBox owner;
        private PictureSizeMode sizeMode;
        internal PictureEditProperties(PictureBox owner) { this.owner = owner; }

        /// <summary>
        /// ShowCameraMenuItem is stored but has no effect in this stub, while DevExpress uses it to
        /// decide whether the editor's context menu offers a camera item.
        /// </summary>
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set
            {
                sizeMode = value;
                owner.SizeMode = value == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows its Image (stretched when Properties.SizeMode says so).</summary>
    public class PictureEdit : PictureBox
    {
        public PictureEdit() { Properties = new PictureEditProperties(this); }
        public PictureEditProperties Properties { get; private set; }
    }

    /// <summary>
    /// UseFont and UseTextOptions are ignored in this stub: LabelAppearance applies Font and
    /// alignment straight to the label whatever they hold, whereas DevExpress applies these
    /// appearance settings only when the matching Use flag is set.
    /// </summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly Label owner;
        private Utils.HorzAlignment h;
        internal TextOptions(Label owner) { this.owner = owner; }
        public Utils.HorzAlignment HAlignment
        {
            get { return h; }
            set
            {
                h = value;
                owner.TextAlign = value == Utils.HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.TopLeft;
            }
        }
    }

    public class LabelAppearance
    {
        private readonly Label owner;
        internal LabelAppearance(Label owner)
        {
            this.owner = owner;
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(owner);
        }
        public Font Font { get { return owner.Font; } set { owner.Font = value; } }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
    }

    /// <summary>Shows its Text with the font and alignment set through Appearance.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        public LabelControl() { Appearance = new LabelAppearance(this); }
        public LabelAppearance Appearance { get; private set; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }
    }
}
