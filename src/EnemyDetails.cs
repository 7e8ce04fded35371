namespace Dont_Be_Late
{
    /// <summary>
    /// One queued car of a level: where and how it starts, and whether it has been spawned.
    /// </summary>
    class EnemyDetails
    {
        public int EnemyType;
        public int StartingX;
        public int StartingY;
        public int Xangle;
        public int Yangle;
        public float Speed;
        public int CarType;
        /// <summary>
        /// 1 once the car has been spawned.
        /// </summary>
        public int Done;
    }
}
