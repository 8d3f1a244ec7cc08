/*
 * Builds the key and reference scheme for a film image on the CDN from a scheduled film, picking
 * the best film code available. The private constructor leaves the static factories as the only
 * way to create an instance. Each factory escapes its code the same way and pairs it with a
 * matching EntityReferenceScheme.
 */
namespace InternetTicketing.Domain
{
    using InternetTicketing.Domain.Configuration;

    using Vista.Cdn.Client;
    using Vista.Connect;
    using Vista.ServiceLocation;

    public class CdnImageIdentifier
    {
        private CdnImageIdentifier(string identifier, EntityReferenceScheme referenceScheme)
        {
            Identifier = identifier;
            ReferenceScheme = referenceScheme;
        }

        public string Identifier { get; private set; }

        public EntityReferenceScheme ReferenceScheme { get; private set; }

        /// <summary>
        /// Checks codes in this order: FilmHOPK, then FilmHOCode, then ScheduledFilmId. For
        /// example, FilmHOPK "" and FilmHOCode "X1" give "X1" with FHOCode. If both are blank,
        /// ScheduledFilmId is used with the FLCode scheme.
        /// </summary>
        public static CdnImageIdentifier GetForScheduledFilm(ScheduledFilm scheduledFilm)
        {
            if (!string.IsNullOrWhiteSpace(scheduledFilm.FilmHOPK))
            {
                return GetForFilmHopk(scheduledFilm.FilmHOPK);
            }

            if (string.IsNullOrWhiteSpace(scheduledFilm.FilmHOCode))
            {
                return GetForFilmCode(scheduledFilm.ScheduledFilmId);
            }

            return GetForFilmHoCode(scheduledFilm.FilmHOCode);
        }

        public static CdnImageIdentifier GetForFilmHopk(string filmHoPk)
        {
            return new CdnImageIdentifier(EscapeFilmIdSpecialCharacters(filmHoPk), EntityReferenceScheme.FilmHOPK);
        }

        public static CdnImageIdentifier GetForFilmHoCode(string filmHoCode)
        {
            return new CdnImageIdentifier(EscapeFilmIdSpecialCharacters(filmHoCode), EntityReferenceScheme.FHOCode);
        }

        public static CdnImageIdentifier GetForFilmCode(string filmCode)
        {
            return new CdnImageIdentifier(EscapeFilmIdSpecialCharacters(filmCode), EntityReferenceScheme.FLCode);
        }

        private static string EscapeFilmIdSpecialCharacters(string routeId)
        {
            // Encodes the id twice, so '/' becomes "%2f" and then "%252f". After one decoding pass
            // the value is still an encoded single segment.
            return System.Web.HttpUtility.UrlEncode(System.Web.HttpUtility.UrlEncode(routeId));
        }
    }
}
