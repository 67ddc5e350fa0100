// Stand-in for the EZ GUI user-interface library: bare types, used only by empty bodies.
public class UIScrollList
{
}

public class UIListItemContainer
{
}

public class UIActionBtn
{
}

public struct POINTER_INFO
{
}

public interface IKeyFocusable
{
}
