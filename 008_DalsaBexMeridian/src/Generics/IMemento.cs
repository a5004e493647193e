namespace DalsaBex.Meridian.Generics
{
    /// <summary>
    /// One recorded change of a target, e.g. an element collection, that can be taken back.
    /// </summary>
    public interface IMemento<T>
    {
        /// <summary>
        /// Takes the change back on the target and returns the memento that makes it again, or null
        /// when nothing was restored.
        /// </summary>
        IMemento<T> Restore(T target);
    }
}
