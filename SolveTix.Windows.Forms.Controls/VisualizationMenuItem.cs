namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// One entry of the recorder rack's visualization menu: its text and icon.
    /// </summary>
    public class VisualizationMenuItem
    {
        private string _menuText;
        private RecorderRackVisualizationIcons _menuIcon;

        public VisualizationMenuItem(string menuText, RecorderRackVisualizationIcons menuIcon)
        {
            _menuText = menuText;
            _menuIcon = menuIcon;
        }

        public string MenuText
        {
            get { return _menuText; }
        }

        public RecorderRackVisualizationIcons MenuIcon
        {
            get { return _menuIcon; }
        }
    }
}
