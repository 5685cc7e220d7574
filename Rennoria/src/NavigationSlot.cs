/*
 * Holds a fixed index, given at construction, with a NavigationInfo that can be set and replaced
 * later.
 */
using Rennoria.Interfaces;

internal sealed class NavigationSlot
{
    private int m_Index;
    private NavigationInfo m_Info;

    internal NavigationSlot(int index)
    {
        m_Index = index;
    }

    internal NavigationInfo GetInfo()
    {
        return m_Info;
    }

    internal void SetInfo(NavigationInfo info)
    {
        m_Info = info;
    }

    internal int GetIndex()
    {
        return m_Index;
    }
}
