namespace EldeRen.Server.InstanceManager.Core
{
    /// <summary>
    /// Structure that represents a folder and a bool indicating whether it should be moved (true) or copied (false)
    /// </summary>
    struct FolderAndBakType
    {
        public string folder;
        public bool move;
        public bool isVDir;
    }
}
