// Stand-in for the integration kit's about box: the controls a vendor about box fills, laid out,
// and an OK button that closes it.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.ConfigurationManagement.IntegrationDevelopmentKit
{
    public class About : Form
    {
        protected PictureBox pictureBoxLogo;
        protected TextBox textBoxFormHeader;
        protected TextBox textBoxBuildVersion;
        protected Label labelReleased;
        protected TextBox textBoxReleaseDate;
        protected RichTextBox richTextBoxCenterContent;
        protected LinkLabel linkCopyright;
        protected LinkLabel linkSupport;
        protected Button buttonOK;

        public About()
        {
            ClientSize = new Size(460, 300);
            pictureBoxLogo = new PictureBox { Name = "pictureBoxLogo", Bounds = new Rectangle(6, 6, 448, 56) };
            textBoxFormHeader = new TextBox { Name = "textBoxFormHeader", Bounds = new Rectangle(6, 68, 448, 20) };
            textBoxBuildVersion = new TextBox { Name = "textBoxBuildVersion", Bounds = new Rectangle(6, 94, 200, 20), ReadOnly = true };
            labelReleased = new Label { Name = "labelReleased", Text = "Released:", Bounds = new Rectangle(220, 97, 70, 20) };
            textBoxReleaseDate = new TextBox { Name = "textBoxReleaseDate", Bounds = new Rectangle(294, 94, 160, 20), ReadOnly = true };
            richTextBoxCenterContent = new RichTextBox { Name = "richTextBoxCenterContent", Bounds = new Rectangle(6, 120, 448, 110), ReadOnly = true };
            linkCopyright = new LinkLabel { Name = "linkCopyright", Bounds = new Rectangle(6, 240, 200, 20) };
            linkSupport = new LinkLabel { Name = "linkSupport", Bounds = new Rectangle(220, 240, 234, 20) };
            buttonOK = new Button { Name = "buttonOK", Text = "OK", Bounds = new Rectangle(379, 268, 75, 24) };
            buttonOK.Click += (sender, e) => Close();
            Controls.AddRange(new Control[] { pictureBoxLogo, textBoxFormHeader, textBoxBuildVersion, labelReleased,
                textBoxReleaseDate, richTextBoxCenterContent, linkCopyright, linkSupport, buttonOK });
        }
    }
}
