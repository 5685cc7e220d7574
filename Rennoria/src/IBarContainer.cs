/*
 * Holds DevExpress bars, lets callers attach or detach state-change handlers, refresh, and list
 * the bars.
 */
using DevExpress.XtraBars;

public interface IBarContainer
{
    void Attach(StateChangedHandler handler);
    void Detach(StateChangedHandler handler);
    void Refresh();
    Bar[] GetBars();
}
