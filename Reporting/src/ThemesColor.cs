/*
 * Holds appearance settings shared across the process: a font, a form color, two panel colors and
 * grid background and text colors. Until assigned, the font name is null, the size is 0 and the
 * form color is Color.Empty.
 */
using System.Drawing;
using DevExpress.XtraNavBar;
namespace Reporting
{
  public static class ThemesColor
  {
    #region " Variable "
    private static string _fontname;
    private static float _fontsize;
    private static Color _frmColor;
    /// <summary>
    /// Panels default to white and the grid to light gray with black text.
    /// </summary>
    private static Color _PanelColor1 = Color.White;
    private static Color _PanelColor2 = Color.White;
    private static Color _gridColor = Color.LightGray;
    private static Color _gridForeColor = Color.Black;
    #endregion    
    #region " Property "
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
    public static Color PanelColor1
    {
      get { return _PanelColor1; }
      set { _PanelColor1 = value; }
    }
    public static Color PanelColor2
    {
      get { return _PanelColor2; }
      set { _PanelColor2 = value; }
    }
    public static Color gridColor
    {
      get { return _gridColor; }
      set { _gridColor = value; }
    }
    public static Color gridForeColor
    {
      get { return _gridForeColor; }
      set { _gridForeColor = value; }
    }
    #endregion
  }
}
