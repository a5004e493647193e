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
  }
}
