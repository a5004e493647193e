using System.Linq;
using System.Threading.Tasks;
using Microsoft.SharePoint.Client;

namespace DalsaBex.Web.SharePoint
{
  /// <summary>
  /// Runs the blocking ExecuteQuery on a task-pool thread; exceptions surface through the returned
  /// Task.
  /// </summary>
  public static class SharePointExtensions
  {
    public static Task ExecuteQueryAsync(this ClientContext context)
    {
      return Task.Factory.StartNew(context.ExecuteQuery);
    }

    /// <summary>
    /// Queues the object for the next ExecuteQuery, as Load does; nothing is sent, so the returned
    /// Task is complete.
    /// </summary>
    public static Task LoadAsync<T>(this ClientRuntimeContext context, T clientObject) where T : ClientObject
    {
      context.Load(clientObject);
      return Task.FromResult(true);
    }

    /// <summary>
    /// Queues the objects of the query for the next ExecuteQuery, as LoadQuery does.
    /// </summary>
    public static Task LoadAsync<T>(this ClientRuntimeContext context, IQueryable<T> clientObjects) where T : ClientObject
    {
      context.LoadQuery(clientObjects);
      return Task.FromResult(true);
    }
  }
}
