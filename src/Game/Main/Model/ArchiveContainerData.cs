namespace Game.Main.Model
{
    /// <summary>
    /// 存档容器: one per map, with whether that map's objects are loaded now.
    /// </summary>
    public class ArchiveContainerData
    {
        public int mapId;
        public bool isSceneExist;

        public ArchiveContainerData(int mapId)
        {
            this.mapId = mapId;
        }
    }
}
