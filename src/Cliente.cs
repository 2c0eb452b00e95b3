/*
 * Holds one client's name, address and contact strings, its insertion date and a list of its
 * Impianto objects, plus the date as Italian short-date text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace NEXUS_NEW
{
    public class Cliente
    {
        public int Id { get; set; }
        public string Denominazione { get; set; }
        public string RagioneSociale { get; set; }
        public string Indirizzo { get; set; }
        public string Citta { get; set; }
        public string Cap { get; set; }
        public string Telefono { get; set; }
        public string Email { get; set; }
        public DateTime DataInserimento { get; set; }
        public string strDataInserimento
        {
            get
            {
                return DataInserimento.ToString("d", CultureInfo.CreateSpecificCulture("it-IT"));
            }
        }
        /// <summary>
        /// The list has no initializer, so it stays null until a caller assigns one.
        /// </summary>
        public List<Impianto> ListaImpianti { get; set; }
    }
}
