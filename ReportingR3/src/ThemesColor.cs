/*
 * Holds appearance settings shared by every form through static properties: font name and size,
 * form colour, two panel colours and grid back and fore colours. The setters store values without
 * checks, so a change is seen by whatever reads a property afterwards.
 */
using System.Drawing;

namespace Reporting.R3
{
    public static class ThemesColor
    {
        /// <summary>
        /// No initial values: until set, the font name is null, the size 0 and the form colour
        /// Color.Empty, while the panel and grid colours below start at fixed defaults.
        /// </summary>
        private static string _fontname;
        private static float _fontsize;
        private static Color _frmColor;

        public static string fontName
        {
            get { return _fontname; }
            set { _fontname = value; }
        }

        public static float fontSize
        {
            get { return _fontsize; }
            set { _fontsize = value; }
        }

        public static Color frmColor
        {
            get { return _frmColor; }
            set { _frmColor = value; }
        }

        private static Color _PanelColor1 = Color.White;

        public static Color PanelColor1
        {
            get { return _PanelColor1; }
            set { _PanelColor1 = value; }
        }

        private static Color _PanelColor2 = Color.White;

        public static Color PanelColor2
        {
            get { return _PanelColor2; }
            set { _PanelColor2 = value; }
        }

        private static Color _gridColor = Color.LightGray;

        public static Color gridColor
        {
            get { return _gridColor; }
            set { _gridColor = value; }
        }

        private static Color _gridForeColor = Color.Black;

        public static Color gridForeColor
        {
            get { return _gridForeColor; }
            set { _gridForeColor = value; }
        }
    }
}
