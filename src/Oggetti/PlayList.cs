/*
 * Data holder: an integer id and three string lists, which start null until a caller assigns them.
 */
using System.Collections.Generic;

namespace NEXUS_NEW.Oggetti
{
    public class PlayList
    {
        public int Id { get; set; }
        public List<string> playlistStop { get; set; }
        public List<string> playlistApproaching { get; set; }
        public List<string> playlistExitStop { get; set; }
    }


}
