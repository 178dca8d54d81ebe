/*
 * JavaScript expressions for a workbook web view.
 */
namespace Vallevia.Prisavio.Core.Tools
{
    public static class WorkBookWebViewCommands
    {
        /// <summary>
        /// A format string: string.Format(GoTo, 3) yields a5.mainBuilder.goTo(3).
        /// </summary>
        public const string GoTo = "a5.mainBuilder.goTo({0})"; //{0} TaskId
        public const string CurTask = "a5.mainBuilder.curTask"; //Starts with 0
        public const string TaskLength = "a5.mainBuilder.intList.length";
        public const string HasPrev = "(a5.mainBuilder.curTask > 0)";
        /// <summary>
        /// With intList.length 5 and curTask 4 this evaluates 4 &lt; 4, which is false, so the last
        /// task reports no next.
        /// </summary>
        public const string HasNext = "(a5.mainBuilder.curTask < (a5.mainBuilder.intList.length - 1))";
        public const string GoPrev = "a5.mainBuilder.goPrev()";
        public const string GoNext = "a5.mainBuilder.goNext()";
        public const string GetResults = "GetResults()";
    }
}
