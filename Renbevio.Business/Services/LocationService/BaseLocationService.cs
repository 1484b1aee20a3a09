/*
 * Models a timestamped position with an error radius, plus helpers for 30-second freshness, a
 * proximity-gated accuracy comparison and conversion to XYComponent. BaseLocationService leaves
 * starting, stopping, geocoding and the streams to subclasses. GetUserPosition builds on Positions
 * and BestPosition: it reuses a fresh best fix, or otherwise starts the service if needed and
 * waits briefly for an accurate one.
 */
using Renbevio.Common;
using Renbevio.Common.Google;
using System;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;

namespace Renbevio.Business.Services.LocationService
{
    public class Position
    {
        public float Error { get; set; }

        public DateTime Time { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public override string ToString()
        {
            return string.Format("[Position: Latitude={0}. Longitude={1}]", Latitude, Longitude);
        }
    }

    public static class PositionExtensions
    {
        public static TimeSpan ValidCoordinateTime = new TimeSpan(0, 0, 30);

        public static bool IsActive(this Position postion)
        {
            // Compared against DateTime.Now, so a fix stamped 31 seconds ago is stale while one
            // stamped 29 seconds ago is active.
            return postion.Time > DateTime.Now.Subtract(ValidCoordinateTime);
        }

        /// <summary>
        /// Example: errors of 8 and 12 on fixes 10 seconds apart give true, but equal errors give
        /// false, so ties keep the other fix.
        /// </summary>
        public static bool IsBetterThan(this Position trueIfBetter, Position falseIfBetter)
        {
            if (falseIfBetter == null)
            {
                return true;
            }

            //if trueIfBetter is null or the two times are more than ValidCoordinateTime apart, return false;
            if (trueIfBetter == null || (falseIfBetter.Time - trueIfBetter.Time).Duration() > ValidCoordinateTime)
            {
                return false;
            }

            //true if the error range of trueIfBetter is smaller (better than) falseIfBetter
            return trueIfBetter.Error < falseIfBetter.Error;
        }
        public static XYComponent ToXYComponent(this Position position)
        {
            return new XYComponent()
            {
                Latitude = position.Latitude,
                Longitude = position.Longitude
            };
        }
    }


    public abstract class BaseLocationService : ILocationService
    {
        public IObservable<Position> Positions { get; protected set; }

        public IObservable<Position> BestPositions { get; protected set; }

        public IObservable<Position> GetNextBest(TimeSpan timeout)
        {
            // Each incoming position is mapped to the current BestPosition rather than to itself,
            // and the stream completes once the timeout elapses.
            return Positions.Take(timeout).Select(_ => BestPosition);
        }

        public abstract bool IsStarted { get; }

        public abstract Position LastKnownPosition { get; }

        public abstract Position BestPosition { get; }

        public abstract void Start();

        public abstract void Stop();

        public abstract Task<LocationItem> GeocodeAddress(double lat, double lon);

        public abstract void RequestLocationAuthorization();


        IObservable<Position> GetNextPosition(TimeSpan timeout, float maxAccuracy)
        {
            if (!IsStarted)
                Start();

            // Take(timeout) ends the wait after the timeout, and Take(1) keeps only the first fix
            // that is fresh and within maxAccuracy.
            return Positions.Where(p => p.IsActive() && p.Error <= maxAccuracy)
                            .Take(timeout)
                            .Take(1);
        }

        public async Task<Position> GetUserPosition()
        {
            if (BestPosition != null && BestPosition.IsActive())
            {
                return BestPosition;
            }

            // If no fix with an error of 50 or less arrives within 15 seconds, DefaultIfEmpty
            // yields null and the result falls back to BestPosition, which may itself be stale or
            // null.
            return await GetNextPosition(TimeSpan.FromSeconds(15), 50.0f)
                    .Take(1)
                    .DefaultIfEmpty()
                    .ToTask() ?? BestPosition;
        }
    }
}
