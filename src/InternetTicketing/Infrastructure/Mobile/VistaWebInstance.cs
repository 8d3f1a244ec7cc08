namespace InternetTicketing.Infrastructure.Mobile
{
    /// <summary>
    /// The site instance being served: the full desktop site, the mobile site, or direct ticketing.
    /// </summary>
    public enum VistaWebInstance
    {
        Desktop,
        Mobile,
        Ticketing
    }
}
