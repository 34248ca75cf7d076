using System.Collections.Generic;

namespace Typewriting
{
    /// <summary>
    /// Keeps the listeners and tells each of them about a change.
    /// </summary>
    public class Subject
    {
        private List<IObserver> m_lstListner = new List<IObserver>();

        /// <summary>
        /// 通知先を追加する
        /// </summary>
        public void AddListner(IObserver observer)
        {
            m_lstListner.Add(observer);
        }

        /// <summary>
        /// 通知先すべてに更新を通知する
        /// </summary>
        public void Notify()
        {
            foreach (IObserver observer in m_lstListner)
            {
                observer.Update();
            }
        }
    }
}
