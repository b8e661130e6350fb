using System.Threading;
using TaskToolNet;

namespace Client.ViewModel
{
  public class ViewModelBase : PropertyChangedBase
  {
    private SynchronizationContext _uiContext;

    public ViewModelBase()
    {
      // Captured at construction, so view models must be created on the UI thread for
      // RunOnUiThread to work.
      _uiContext = SynchronizationContext.Current;
    }
    protected void RunOnUiThread(System.Action action)
    {
      _uiContext.Post(_ => action(), null);
    }
  }
}
