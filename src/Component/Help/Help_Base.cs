/*
 * Base control wrapping a borderless, read-only text box; ReturnText exposes its current text,
 * which subclasses can set through the protected txtHelp.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TorbeVel.Component.Help
{
    public partial class Help_Base : UserControl
    {
        public String ReturnText
        {
            get { return this.txtHelp.Text; }
        }

        public Help_Base()
        {
            InitializeComponent();
        }
    }
}
