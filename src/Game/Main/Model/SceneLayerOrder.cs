namespace Game.Main.Model
{
    /// <summary>
    /// 场景层级: the scene layers that free items lie on (0-2), and the physics layer of the
    /// items' component triggers.
    /// </summary>
    public enum SceneLayerOrder
    {
        ITEM = 0,
        FURNITURE = 1,
        OTHER_SCENE = 2,
        COMPONENT_TRIGGER = 12
    }
}
