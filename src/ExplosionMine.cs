using Microsoft.Xna.Framework.Graphics;

namespace Dont_Be_Late
{
    /// <summary>
    /// The explosion of the mine pool.
    /// </summary>
    class ExplosionMine : Explosion
    {
        public ExplosionMine(Texture2D texture, int X, int Y, int W, int H, int Frames)
            : base(texture, X, Y, W, H, Frames)
        {
        }
    }
}
