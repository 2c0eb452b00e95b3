/*
 * Plain record for a session: its id and application name, creation and expiry dates, a timeout, a
 * lock flag with lock id and date, a free comment and an integer flag. Each property only reads
 * and writes its own backing field. Nothing keeps DataScadenza in step with DataCreazione and
 * Timeout, and nothing checks that DataBlocco or BloccoId match Bloccata. Until set, numbers are
 * 0, dates are DateTime.MinValue, Bloccata is false and strings are null.
 */
using System;

public class Sessione
{
    private int _SessioneId;
    public int SessioneId
    {
        get { return _SessioneId; }
        set { _SessioneId = value; }
    }        

    private string _NomeApplicatione;
    public string NomeApplicatione
    {
        get { return _NomeApplicatione; }
        set { _NomeApplicatione = value; }
    }        

    private DateTime _DataCreazione;
    public DateTime DataCreazione
    {
        get { return _DataCreazione; }
        set { _DataCreazione = value; }
    }        

    private DateTime _DataScadenza;
    public DateTime DataScadenza
    {
        get { return _DataScadenza; }
        set { _DataScadenza = value; }
    }        

    private int _Timeout;
    public int Timeout
    {
        get { return _Timeout; }
        set { _Timeout = value; }
    }        

    private bool _Bloccata;
    public bool Bloccata
    {
        get { return _Bloccata; }
        set { _Bloccata = value; }
    }        

    private int _BloccoId;
    public int BloccoId
    {
        get { return _BloccoId; }
        set { _BloccoId = value; }
    }        

    private DateTime _DataBlocco;
    public DateTime DataBlocco
    {
        get { return _DataBlocco; }
        set { _DataBlocco = value; }
    }        

    private string _Commento;
    public string Commento
    {
        get { return _Commento; }
        set { _Commento = value; }
    }        

     private int _Flag; 
     public int Flag
     {
         get { return _Flag; }
         set { _Flag = value; }
     }        

}
