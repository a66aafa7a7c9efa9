namespace SigCertDesktop.Themes
{
    public partial class Styles : ResourceDictionary
    {
        /// <summary>
        /// Styles here apply only once this dictionary is merged into app resources.
        /// </summary>
        public Styles()
        {
            // Builds the styles declared in Styles.xaml; without it the dictionary stays empty.
            InitializeComponent();
        }
    }
}
