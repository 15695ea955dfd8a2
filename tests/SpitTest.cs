/*
 * Checks that after OnEnable, Spit logs an explosion, two lights, spikes, a shock wave, a shake
 * and a bomb sound at the spider's position, then destroys the spider.
 */
#:package xunit.v3@4.0.3
#:project ../src/STOP_SPITTING
using Xunit;

public class SpitTests
{
    [Fact]
    public void SpiderExplodes()
    {
        new stop_spitting.TestIGuessMain().OnEnable();
        var spider = new BigSpider(new Room(), new(3, 4));
        spider.Spit();
        Assert.Equal("Explosion\nExplosion+ExplosionLight\nExplosion+ExplosionLight\nExplosionSpikes\nShockWave\n"
            + "(Shake, Vector2 { x = 3, y = 4 }, 1.5)\n(Bomb_Explode, Vector2 { x = 3, y = 4 })\n", spider.room.log);
        Assert.True(spider.destroyed);
    }
}
