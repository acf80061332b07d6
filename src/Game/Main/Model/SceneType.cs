namespace Game.Main.Model
{
    /// <summary>
    /// 场景类型: the main view, the map, and the six scenes (SCENE_n uses mapConfig[n-1]).
    /// </summary>
    public enum SceneType
    {
        MAIN_VIEW,
        MAP_VIEW,
        SCENE_1,
        SCENE_2,
        SCENE_3,
        SCENE_4,
        SCENE_5,
        SCENE_6
    }
}
