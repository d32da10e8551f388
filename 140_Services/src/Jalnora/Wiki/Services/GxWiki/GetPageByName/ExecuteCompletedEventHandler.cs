namespace Jalnora.Wiki.Services.GxWiki.GetPageByName {
    
    
    /// <remarks>The handler of WikiPageGetByName's ExecuteCompleted, with the event arguments of Proxies.cs.</remarks>
    public delegate void ExecuteCompletedEventHandler(object sender, ExecuteCompletedEventArgs e);
}
