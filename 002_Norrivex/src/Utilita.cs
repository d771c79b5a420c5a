using System;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;

/// <summary>
/// Funzioni di utilita
/// </summary>
public static class Utilita
{
    /// <summary>
    /// Conversione sicura di DoubleBox in double con tutti gli annessi e connessi
    /// </summary>
    /// <param name="ob"></param>
    /// <returns></returns>
    public static double myDoubleConvert(object ob)
    {
        // Null, DBNull and unconvertible values all come back as 0.
        double R = 0;
        if (ob != null && ob != DBNull.Value)
        {
            try
            {
                R = Convert.ToDouble(ob);
            }
            catch
            {
                R = 0;
            }
        }
        return R;
    }

    /// <summary>
    /// Interpolazione lineare per la ricerca della scabrezza
    /// </summary>
    /// <param name="X"></param>
    /// <param name="X1"></param>
    /// <param name="Y1"></param>
    /// <param name="X2"></param>
    /// <param name="Y2"></param>
    /// <returns></returns>
    public static double InterpolazioneLineare(double X, double X1, double Y1, double X2, double Y2)
    {
        // The slope is undefined when X1 equals X2; then the result is infinity or NaN.
        double M = (Y2 - Y1) / (X2 - X1);
        // Straight line through (X1,Y1) and (X2,Y2); for example X=15 between (10,2) and (20,4)
        // gives 3.
        return M * X + Y1 - (M * X1);
    }

    /// <summary>
    /// Conversione da gradi Radianti
    /// </summary>
    /// <param name="gradi"></param>
    /// <returns></returns>
    public static Double Radianti(double gradi)
    {
        // For example 180 degrees gives π.
        return gradi * Math.PI / 180;
    }

    /// <summary>
    /// Controlla un indirizzo mail scritto in tre parti: locale@dominio.tld
    /// </summary>
    public static bool IsMail(string local, string domain, string tld)
    {
        return Regex.IsMatch(local, @"^[\w.%+-]+$") && Regex.IsMatch(domain, @"^[\w-]+(\.[\w-]+)*$") && Regex.IsMatch(tld, "^[A-Za-z]{2,}$");
    }

    /// <summary>
    /// Nuova password casuale di 8 caratteri: minuscole e cifre, anche maiuscole se richiesto
    /// </summary>
    public static string PasswordGenerator(bool maiuscole)
    {
        string caratteri = "abcdefghijkmnpqrstuvwxyz23456789" + (maiuscole ? "ABCDEFGHJKLMNPQRSTUVWXYZ" : "");
        byte[] casuali = new byte[8];
        new RNGCryptoServiceProvider().GetBytes(casuali);
        char[] password = new char[casuali.Length];
        for (int i = 0; i < casuali.Length; i++)
        {
            password[i] = caratteri[casuali[i] % caratteri.Length];
        }
        return new string(password);
    }
}
