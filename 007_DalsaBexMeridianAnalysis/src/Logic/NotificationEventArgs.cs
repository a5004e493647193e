using System;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// A notice from a view model to its view: a message and the data to show with it.
    /// </summary>
    public class NotificationEventArgs<T> : EventArgs
    {
        public NotificationEventArgs(string message, T data)
        {
            Message = message;
            Data = data;
        }

        public string Message { get; private set; }

        public T Data { get; private set; }
    }

    /// <summary>
    /// A notice that the view answers: the handler sets Result, which the sender reads once the
    /// event returns.
    /// </summary>
    public class NotificationEventArgs<T, TResult> : NotificationEventArgs<T>
    {
        public NotificationEventArgs(string message, T data)
            : base(message, data)
        {
        }

        public TResult Result { get; set; }
    }
}
