// Stand-in for Rain World, BepInEx, Unity and the On hooks.
using System;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(params string[] about) { } }
    public class BaseUnityPlugin;
}
namespace UnityEngine
{
    public record struct Vector2(float x, float y);
    public record struct Color(float r, float g, float b);
}
namespace On
{
    public static class BigSpider
    {
        public delegate void orig_Spit(global::BigSpider self);
        public static Action<orig_Spit, global::BigSpider> Spit;
    }
}

public record BodyChunk(Vector2 pos);
public class BigSpider(Room room, Vector2 pos)
{
    public Room room = room;
    public BodyChunk[] bodyChunks = [new(pos)];
    public bool destroyed;
    public void Destroy() => destroyed = true;
    public void Spit() => (On.BigSpider.Spit ?? ((orig, self) => orig(self)))(self => self.room.AddObject("Spit"), this);
}
public class Room
{
    public string log = "";
    /// <summary>
    /// Only appends the object's text to the log, whereas Rain World adds the object to the room.
    /// </summary>
    public void AddObject(object obj) => log += obj + "\n";
    public void ScreenMovement(Vector2 pos, Vector2 bump, float shake) => log += ("Shake", pos, shake) + "\n";
    public void PlaySound(SoundID sound, Vector2 pos) => log += (sound, pos) + "\n";
}
public enum SoundID { Bomb_Explode }
public class Explosion
{
    /// <summary>
    /// Ignores all arguments, unlike Rain World's explosion constructors.
    /// </summary>
    public Explosion(params object[] args) { }
    public class ExplosionLight(params object[] args) : Explosion(args);
}
public class ExplosionSpikes(params object[] args) : Explosion(args);
public class ShockWave(params object[] args) : Explosion(args);
