/*
 * Declares web seating options: placeholder status display, wheelchair and companion seat purchase
 * and warning rules, legacy companion seats, the seat map on the confirm order page, and a string
 * seat selection mode.
 */
namespace InternetTicketing.Domain.Configuration
{
    public interface IWebSeatingSettings
    {
        bool ShowPlaceHolderSeatStatus { get; }

        bool AllowWheelchairSeatPurchase { get; }

        string SeatSelectionMode { get; }

        bool DisplayWheelchairSeatsAsSold { get; }

        bool AllowPurchaseOfCompanionSeatWithoutWheelchairSeat { get; }

        bool WarnWhenPurchasingCompanionSeatWithoutWheelchairSeat { get; }

        bool CreateLegacyCompanionSeats { get; }

        bool DisplaySeatMapOnConfirmOrderPage { get; }
    }
}
