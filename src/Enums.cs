namespace AbsurdArsenal
{
	public delegate void Act(Ctx c);

	public enum When
	{
		Shoot,       // you fired a bullet
		Block,       // your block went up
		Hurt,        // you were hit
		Deal,        // you hurt someone
		Reload,      // your clip refilled
		Empty,       // your clip ran dry
		Land,        // your move ended
		Death,       // you died
		Revive,      // you came back
		Low,         // your health fell below a line
		Start,       // the round began
		Every,       // on a clock
		Hit,         // your bullet hit something
		Kill,        // your bullet killed something
	}

	public enum Bomb
	{
		Explode, Napalm, Toxic, Cryo, Void, Cluster, Mine, Shock, Sticky, Nuke, Turret, Holy, Splinter,
	}

	/// <summary>
	/// Pop has no color of its own and shows as magenta in BulletSplit.ColorOf.
	/// </summary>
	public enum ShardHit
	{
		Pop, Explode, Shock, Frost, Fire, Void,
	}

	public enum Flight
	{
		Homing, Wave, Boomerang, Accel, Spiral, Zigzag, Stutter, Orbit, Seek, Satellite,
	}

	/// <summary>
	/// Mines and Imps are capped per shot, at three and two drops.
	/// </summary>
	public enum Trail
	{
		Fire, Frost, Toxic, Storm, Magnet, Mines, Imps,
	}

	public enum Pet
	{
		Sprite, Hound, Imp, Fairy, Elemental, Wisp, Drone, Bat, Ghost, Orbiter, Angel,
	}

	/// <summary>
	/// Stream is handled apart from the rest: a steady sideways flow instead of one burst.
	/// </summary>
	public enum SplitPattern
	{
		Fan, Wide, Ring, Homing, Fractal, Stream,
	}
}
