namespace braneTra.BaseModel
{
    /// <summary>
    /// Base class of the model's entities.
    /// </summary>
    public abstract class EntityBase
    {
    }
}
