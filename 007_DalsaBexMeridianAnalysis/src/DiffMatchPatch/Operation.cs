namespace DiffMatchPatch
{
    /// <summary>
    /// The data structure representing a diff is an array of tuples:
    /// [(DIFF_DELETE, 'Hello'), (DIFF_INSERT, 'Goodbye'), (DIFF_EQUAL, ' world.')]
    /// which means: delete 'Hello', add 'Goodbye' and keep ' world.'
    /// </summary>
    public enum Operation {
      /// <summary>
      /// The member order gives DELETE 0, INSERT 1 and EQUAL 2; reordering changes any stored or
      /// compared numeric values.
      /// </summary>
      DELETE, INSERT, EQUAL
    }
}
