namespace Beltavio.Core
{
    public interface IBeltavioTrackingSession
    {
        void StartNextSession();

        /// <summary>
        /// A page view is any content derived from BeltavioContent, collected until the batch is
        /// submitted.
        /// </summary>
        void AddPageView(BeltavioContent pageView);

        void SubmitBatch();
    }
}
