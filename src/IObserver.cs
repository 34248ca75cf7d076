namespace Typewriting
{
    /// <summary>
    /// Listener of a Subject; Update is called on each Notify.
    /// </summary>
    public interface IObserver
    {
        void Update();
    }
}
