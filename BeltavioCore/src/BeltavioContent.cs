/*
 * Abstract base for page-view content: subclasses set the protected text field, and callers can
 * only read it.
 */
namespace Beltavio.Core
{
    public abstract class BeltavioContent
    {
        protected string _content;
        public string Content
        {
            get { return _content; }
        }

    }

}
