namespace SigCertDesktop.Themes
{
    public partial class S : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        /// <summary>
        /// Styles here apply only once this dictionary is merged into app resources.
        /// </summary>
        public S()
        {
            // Builds the styles declared in S.xaml; without it the dictionary stays empty.
            InitializeComponent();
        }
    }
}
