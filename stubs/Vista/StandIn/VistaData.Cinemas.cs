// Stand-in: the cinemas, films, concept attributes and active events of the stand-in Vista data.
namespace Vista.StandIn
{
    using System.Collections.Generic;
    using Vista.Connect;
    using Attribute = Vista.Connect.Attribute;

    public partial class VistaData
    {
        public List<Cinema> Cinemas { get; } = new List<Cinema>();

        public List<ScheduledFilm> ScheduledFilms { get; } = new List<ScheduledFilm>();

        public List<Attribute> ConceptAttributes { get; } = new List<Attribute>();

        public List<CinemaEvent> ActiveEvents { get; } = new List<CinemaEvent>();
    }
}
