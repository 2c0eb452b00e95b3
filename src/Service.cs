/*
 * Holds one document operation between two users, with arrival and execution dates and active,
 * executed and forwarded flags.
 */
using System;

public class Service
{
    public int DocumentoId { get; set; }
    public string TipoContenitore { get; set; }
    public string NomeContenitore { get; set; }
    public int DaUtenteId { get; set; }
    public int AUtenteId { get; set; }
    public string strDaUtente { get; set; }
    public string strAUtente { get; set; }
    public string Operazione { get; set; }

    public DateTime DataArrivo { get; set; }
    public DateTime DataEsecuzione { get; set; }
    /// <summary>
    /// Short date in Italian culture, day before month, with no time part. An unset DataArrivo
    /// shows DateTime.MinValue.
    /// </summary>
    public string strDataArrivo { get { return DataArrivo.ToString("d", System.Globalization.CultureInfo.CreateSpecificCulture("it-IT")); } }
    public string strDataEsecuzione { get { return DataEsecuzione.ToString("d", System.Globalization.CultureInfo.CreateSpecificCulture("it-IT")); } }

    public bool IsAttivo { get; set; }
    public bool IsEseguito { get; set; }
    public bool IsInoltrato { get; set; }
        

}
