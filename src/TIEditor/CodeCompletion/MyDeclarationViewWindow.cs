using System;
using System.Drawing;
using System.Windows.Forms;

namespace TIEditor.CodeCompletion
{
    /// <summary>
    /// Borderless help window beside the caret: a function's help, or a call's signature with
    /// the argument at the caret.
    /// </summary>
    public class MyDeclarationViewWindow : Form
    {
        private readonly Label _label;

        public MyDeclarationViewWindow(Form parent)
        {
            Owner = parent;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = SystemColors.Info;
            _label = new Label { AutoSize = true, MaximumSize = new Size(500, 0), Padding = new Padding(4) };
            _label.Click += HelpClick;
            Click += HelpClick;
            Controls.Add(_label);
        }

        public bool HideOnClick { get; set; }

        /// <summary>
        /// The text shown; setting it shows the window.
        /// </summary>
        public string Description
        {
            get { return _label.Text; }
            set
            {
                _label.Text = value;
                // Mono focuses a form that is shown: the focus goes back to where the typing was.
                Control typing = Owner;
                while (typing is ContainerControl && ((ContainerControl) typing).ActiveControl != null)
                    typing = ((ContainerControl) typing).ActiveControl;
                Show();
                if (typing != null)
                    typing.Focus();
            }
        }

        /// <summary>
        /// Shows the signature, then the current argument's name and type, and its description
        /// and example.
        /// </summary>
        public void ShowArgsHelpWindow(string signature, string currentArgument, string currentArgumentDescription, int paramNo)
        {
            Description = signature + "\n\n" + currentArgument + currentArgumentDescription;
        }

        private void HelpClick(object sender, EventArgs e)
        {
            if (HideOnClick)
                Hide();
        }
    }
}
