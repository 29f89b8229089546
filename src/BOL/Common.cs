using System;
using System.Text;
using System.IO;

namespace Ufopedia_AL.BOL
{
  public static class Common
  {
    #region bLoadRawData

    private static bool loadRawData;

    public static bool LoadRawData
    {
      get { return loadRawData; }
      set { loadRawData = value; }
    }

    #endregion

    #region LoadingDataForm

    private static LoadingDataForm loadingDataForm;

    /// <summary>
    /// Affiche(instancie) la fenêtre de chargement des données
    /// </summary>
    public static void ShowLoadingDataForm()
    {
      // on instancie la fenêtre
      if (Common.loadingDataForm == null)
      {
        loadingDataForm = new LoadingDataForm();
      }

      // The same window instance is reused, so CanClose is reset on every show. ShowDialog blocks
      // until the window closes.
      loadingDataForm.CanClose = false;
      loadingDataForm.ShowDialog();
    }

    /// <summary>
    /// Ferme la fenêtre de chargement des données
    /// </summary>
    public static void CloseLoadingDataForm()
    {
      if (loadingDataForm != null)
      {
        // Only allows the window to close; it does not close it.
        loadingDataForm.CanClose = true;
      }
    }

    #endregion

    #region Fonctions de bas niveau

    /// <summary>
    /// lit les lignes du fichier "streamReader" et rend la valeur de la ligne que lorsqu'elle n'est pas un commentaire, ne commence pas une ligne nouvelle
    /// et en éclatéen une liste de mots à l'espace; si c'est une ligne vide rend une tableau vide
    /// <param name="streamReader">fichier duquel les lignes sont lues</param>
    /// </summary>
    public static string[] SkipCommentsReadLineBits(StreamReader streamReader)
    {
      return SkipCommentsReadLineBits(streamReader, null);
    }

    /// <summary>
    /// comme <see cref="SkipCommentsReadLineBits(StreamReader)"/>, en ajoutant chaque ligne lue à <paramref name="readedLines"/>
    /// </summary>
    public static string[] SkipCommentsReadLineBits(StreamReader streamReader, StringBuilder readedLines)
    {
      string[] ret = null;
      string line = null;

      // Keeps reading until it finds a line that is neither blank nor starting with ";", or the
      // file ends. When readedLines is given, every line read is appended to it, comment lines
      // included.
      do
      {
        line = streamReader.ReadLine();

        if (readedLines != null)
        {
          readedLines.Append(line);
          readedLines.Append("\r\n");
        }

        if (line != null)
        {
          line = line.Trim();

          if (!line.StartsWith(";") && !string.IsNullOrEmpty(line))
          {
            // Splitting on a single space leaves empty items wherever spaces repeat inside the
            // line.
            ret = line.Split(' ');
          }
        }
      }
      while (line != null && ret == null);

      if (ret != null)
      {
        return ret;
      }

      // At end of file with no data line left, an empty array is returned rather than null.
      return new string[]{};
    }

    /// <summary>
    /// converti un double en temps
    /// </summary>
    /// <param name="fltValue">lavaleur double</param>
    /// <returns>le temps sous forme de chaîne de caractères</returns>
    public static string FltTimeToTime(float fltValue)
    {
      // Game time is scaled by 100 and truncated toward zero to give whole minutes.
      int iValue = (int)(fltValue * 100); // Make into minutes

      int hours = iValue / 60;
      int days = hours / 24;
      hours -= days * 24;

      // The minutes left after whole days and hours are removed. For example, 10.5 gives 1050
      // minutes, which is 0 days, 17 hours and 30 minutes.
      iValue = iValue - (days * 24 * 60) - (hours * 60); // Convert to hour & minutes

      // 0 d 10h48m 
      return String.Format("{0} day(s), {1} hour(s) and {2} minute(s)", days, hours, iValue);
    }

    #endregion
  }
}
