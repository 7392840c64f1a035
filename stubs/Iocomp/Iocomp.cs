// Stand-in for the commercial Iocomp instrument controls, which no registry serves: a small working
// replacement holding only the members that CForm_AdvancedParameter calls. Not the vendor's library.
using System.Windows.Forms;

namespace Iocomp.Classes
{
    /// <summary>
    /// The text of an integer edit field. AsInteger throws when the text is not an integer.
    /// </summary>
    public class ValueInteger
    {
        private readonly string text;

        public ValueInteger(string text)
        {
            this.text = text;
        }

        public int AsInteger
        {
            get { return int.Parse(text.Trim()); }
        }

        public override string ToString()
        {
            return text;
        }

        public static implicit operator ValueInteger(int value)
        {
            return new ValueInteger(value.ToString());
        }
    }
}

namespace Iocomp.Instrumentation.Professional
{
    /// <summary>
    /// A panel that shows its title in a label along its top edge.
    /// </summary>
    public class Panel : System.Windows.Forms.Panel
    {
        public Panel()
        {
            Title = new Label { Dock = DockStyle.Top, Height = 20 };
            Controls.Add(Title);
            BorderStyle = BorderStyle.FixedSingle;
        }

        public Label Title { get; private set; }

        public void LoadingBegin()
        {
            SuspendLayout();
        }

        public void LoadingEnd()
        {
            ResumeLayout();
        }
    }
}

namespace Iocomp.Instrumentation.Standard
{
    using Iocomp.Classes;

    /// <summary>
    /// An editable integer field: Value takes a number and gives back the text as typed.
    /// </summary>
    public class EditInteger : TextBox
    {
        public ValueInteger Value
        {
            get { return new ValueInteger(Text); }
            set { Text = value.ToString(); }
        }

        public void LoadingBegin()
        {
            SuspendLayout();
        }

        public void LoadingEnd()
        {
            ResumeLayout();
        }
    }
}
