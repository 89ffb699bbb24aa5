namespace tk2dRuntime 
{
    /// <summary>
    /// For finding out where a build should occur if a certain sprite collection is updated or changed
    /// </summary>
    public interface ISpriteCollectionForceBuild 
    {
        /// <summary>
        /// Returns true if this object uses the given collection.
        /// </summary>
        bool UsesSpriteCollection(tk2dSpriteCollectionData spriteCollection);
        /// <summary>
        /// Rebuilds this object at once.
        /// </summary>
        void ForceBuild();
    }
}
