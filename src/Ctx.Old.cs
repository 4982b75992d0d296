/*
 * Bundles a player with its components and a random source. At returns T's position when T is set,
 * and otherwise Pos, which is P's position.
 */
using UnityEngine;

namespace AbsurdArsenal;

public sealed class Ctx
{
    public Player P;
    public CharacterData D;
    public HealthHandler H;
    public Gun G;
    public GunAmmo A;
    public Block B;
    public CharacterStatModifiers S;
    public Gravity Gr;
    public bool Mine;
    public System.Random R;
    public Player T;
    public Vector2 Pos => (Vector2)P.transform.position;
    public Vector2 At => T != null ? (Vector2)T.transform.position : Pos;
}
