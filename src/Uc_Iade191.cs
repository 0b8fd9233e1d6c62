/*
 * User control holding Grid_1, whose layout GridTasarla.Hs191 sets on load.
 */
using System;
using System.Windows.Forms;

namespace pgZorasi
{
    public partial class Uc_191 : UserControl
    {
        public Uc_191()
        {
            InitializeComponent();
        }
        public void Başla()
        {
            
        }

        private void Uc_191_Load(object sender, EventArgs e)
        {
            // Runs in Load, after InitializeComponent has created Grid_1.
            GridTasarla.Hs191( Grid_1 );
        }

        
    }
}
