/*
 * Replaces the big spider's spit attack with an explosion: the hook never calls the original spit,
 * adds blast, light, spike and shock-wave effects at the spider's head, shakes the screen, plays a
 * bomb sound, then destroys the spider.
 */
using BepInEx;
using UnityEngine;

namespace stop_spitting
{
    [BepInPlugin(PLUGIN_GUID, PLUGIN_NAME, PLUGIN_VERSION)]
    public class TestIGuessMain : BaseUnityPlugin
    {
        public const string PLUGIN_GUID = "stop_spitting.stop_spitting";
        public const string PLUGIN_NAME = "STOP SPITTING";
        public const string PLUGIN_VERSION = "1.0.0";
        /// <summary>
        /// Registers the hook each time Unity enables the plugin.
        /// </summary>
        public void OnEnable()
        {
            On.BigSpider.Spit += ExplodeOnSpit;
        }
        void ExplodeOnSpit(On.BigSpider.orig_Spit orig, BigSpider self)
        {
            // don't call `orig(self);` if you don't want the spit attack to happen.
            Color explodeColor = new Color(1f, 0.4f, 0.3f);
            // Every effect below is placed at this one point, the first body chunk.
            Vector2 drawPosition = self.bodyChunks[0].pos;

            self.room.AddObject(new Explosion(self.room, self, drawPosition, 8, 310f,
                7.3f, 2f, 280f, 0.3f, self, 0.7f, 160f, 1f));
            // A tinted light and a white light are layered at the same point.
            self.room.AddObject(new Explosion.ExplosionLight(drawPosition, 320f, 1f, 8, explodeColor));
            self.room.AddObject(new Explosion.ExplosionLight(drawPosition, 250f, 1f, 4, new Color(1f, 1f, 1f)));
            self.room.AddObject(new ExplosionSpikes(self.room, drawPosition, 14, 30f, 9f, 9f, 190f, explodeColor));
            self.room.AddObject(new ShockWave(drawPosition, 400f, 0.05f, 5, false));
            self.room.ScreenMovement(drawPosition, default, 1.5f);
            self.room.PlaySound(SoundID.Bomb_Explode, drawPosition);
            // Destroy runs last, so every effect above can still read the spider's room and
            // position.
            self.Destroy();
        }
    }
}
