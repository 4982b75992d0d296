/*
 * Shows joke pop-up ads drawn in world space in front of the main camera. Show picks random
 * entries from a caller's list or the built-in pool and splits each at '|' into a title and a
 * body. Spawn builds each ad from tinted box sprites and TextMesh labels in a sorting band of its
 * own. Each ad's LateUpdate re-places it every frame at a fixed viewport point with a pop-in scale
 * and wobble, then destroys it when its time runs out.
 */
using System;
using UnityEngine;

namespace AbsurdArsenal
{
    // Joke pop-up ads that appear in front of the main camera for a few seconds, wobbling slightly.
    internal sealed class PopupAd : MonoBehaviour
    {
        private static readonly string[] Pool =
        {
            "HOT BULLETS IN YOUR AREA|They want to meet you. Now.",
            "YOU WON A FREE PHONE!|Claim before you get shot",
            "DOCTORS HATE HIM|One weird trick to dodge bullets",
            "DOWNLOAD MORE RAM|100% free. 0% virus. Trust us.",
            "YOUR CAR'S WARRANTY|We've been trying to reach you",
            "ROUNDS PREMIUM|Unlock blocking for only $9.99/mo",
            "CONGRATULATIONS!|You are visitor #1,000,000",
            "VIRUS DETECTED (37)|Click here to remove (do not)",
            "SINGLE BULLETS NEAR YOU|Only 3 miles away",
            "LIMITED TIME OFFER|Ammo 50% off. Today only.",
            "ARE YOU STILL THERE?|Press any key to keep losing",
            "SKIP AD IN 5|...4... ...3... ...lol no",
            "LOCAL GAMER SHOCKS EXPERTS|by missing every shot",
            "BUY 1 GET 0 FREE|Absolutely nobody asked",
            "FREE V-BUCKS|(this is a different game)",
        };

        // Shared 4x4 white sprite, built on first use.
        private static Sprite white;
        /// <summary>
        /// The 4x4 texture at 4 pixels per unit is one world unit square, so each box's localScale
        /// equals its size in units.
        /// </summary>
        private static Sprite White
        {
            get
            {
                if (white != null)
                {
                    return white;
                }
                Texture2D tex = new Texture2D(4, 4);
                tex.filterMode = FilterMode.Point;
                for (int x = 0; x < 4; x++)
                {
                    for (int y = 0; y < 4; y++)
                    {
                        tex.SetPixel(x, y, Color.white);
                    }
                }
                tex.Apply();
                white = Sprite.Create(tex, new Rect(0, 0, 4, 4), new Vector2(0.5f, 0.5f), 4f);
                return white;
            }
        }

        /// <summary>
        /// Ad i lasts seconds + 0.15·i: count 3 with 4 seconds gives 4, 4.15 and 4.3 s. Positions
        /// are drawn from viewport x 0.2–0.8 and y 0.25–0.75, away from the edges. A failure while
        /// spawning one ad is logged, and the remaining ads still spawn.
        /// </summary>
        public static void Show(System.Random r, int count, float seconds, string[] lines)
        {
            if (Camera.main == null)
            {
                return;
            }
            // A null or empty list falls back to the built-in pool.
            string[] pool = lines != null && lines.Length > 0 ? lines : Pool;
            for (int i = 0; i < count; i++)
            {
                try
                {
                    // An entry without '|' gets an empty body.
                    string[] parts = pool[r.Next(pool.Length)].Split('|');
                    Spawn(new UnityEngine.Vector2(0.2f + 0.6f * (float)r.NextDouble(),
                        0.25f + 0.5f * (float)r.NextDouble()), parts[0],
                        parts.Length > 1 ? parts[1] : "", seconds + i * 0.15f, i);
                }
                catch (System.Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }
        }

        private UnityEngine.Vector2 viewport;
        private float born;
        private float end;
        private Transform root;

        private static void Spawn(UnityEngine.Vector2 vp, string title, string body, float seconds, int layer)
        {
            GameObject go = new GameObject("ARSNL_PopupAd");
            PopupAd ad = go.AddComponent<PopupAd>();
            ad.viewport = vp;
            ad.born = Time.time;
            ad.end = Time.time + seconds;
            ad.root = go.transform;
            // Each ad gets its own band of sorting orders, so later ads draw on top.
            int order = 300 + layer * 10;
            // Drawn first as a shadow: a darker panel shifted by (0.18, −0.18) beneath the main
            // one.
            Box(go, new UnityEngine.Vector2(0f, 0f), new UnityEngine.Vector2(9.2f, 4.8f),
                new Color(0.1f, 0.1f, 0.1f, 0.6f), order, new UnityEngine.Vector2(0.18f, -0.18f));
            Box(go, UnityEngine.Vector2.zero, new UnityEngine.Vector2(9f, 4.6f),
                new Color(0.95f, 0.95f, 0.97f), order + 1, UnityEngine.Vector2.zero);
            Box(go, new UnityEngine.Vector2(0f, 1.9f), new UnityEngine.Vector2(9f, 0.8f),
                Color.HSVToRGB(UnityEngine.Random.value, 0.75f, 0.9f), order + 2, UnityEngine.Vector2.zero);
            // Close button; every text label sits at order+4, above all of the boxes.
            Box(go, new UnityEngine.Vector2(4.1f, 1.9f), new UnityEngine.Vector2(0.6f, 0.6f),
                new Color(0.9f, 0.15f, 0.15f), order + 3, UnityEngine.Vector2.zero);
            Text(go, "X", new UnityEngine.Vector2(4.1f, 1.9f), 0.9f, Color.white, order + 4);
            Text(go, "!! ATTENTION !!", new UnityEngine.Vector2(-1.5f, 1.9f), 0.7f, Color.white, order + 4);
            Text(go, title, new UnityEngine.Vector2(0f, 0.6f), 1.05f, new Color(0.85f, 0.05f, 0.1f), order + 4);
            Text(go, body, new UnityEngine.Vector2(0f, -0.5f), 0.75f, new Color(0.1f, 0.1f, 0.15f), order + 4);
            Box(go, new UnityEngine.Vector2(0f, -1.6f), new UnityEngine.Vector2(3.6f, 0.8f),
                new Color(0.15f, 0.75f, 0.25f), order + 2, UnityEngine.Vector2.zero);
            Text(go, "CLICK HERE", new UnityEngine.Vector2(0f, -1.6f), 0.75f, Color.white, order + 4);
            // Placing the ad immediately gives it the right position and scale before the first
            // LateUpdate.
            ad.Place(0f);
        }

        // A tinted white sprite, offset by the shadow vector.
        private static void Box(GameObject parent, UnityEngine.Vector2 at, UnityEngine.Vector2 size,
            Color c, int order, UnityEngine.Vector2 shadow)
        {
            GameObject go = new GameObject("box");
            go.transform.SetParent(parent.transform, false);
            go.transform.localPosition = new Vector3(at.x + shadow.x, at.y + shadow.y, 0f);
            go.transform.localScale = new Vector3(size.x, size.y, 1f);
            SpriteRenderer sr = go.AddComponent<SpriteRenderer>();
            sr.sprite = White;
            sr.color = c;
            sr.sortingOrder = order;
        }

        // Bold, centred text in the built-in Arial font.
        private static void Text(GameObject parent, string text, UnityEngine.Vector2 at,
            float size, Color c, int order)
        {
            // If the built-in font cannot be loaded, the label is skipped while the boxes still
            // draw.
            Font font = Resources.GetBuiltinResource<Font>("Arial.ttf");
            if (font == null)
            {
                return;
            }
            GameObject go = new GameObject("text");
            go.transform.SetParent(parent.transform, false);
            // z of −0.01 puts the text just in front of its box.
            go.transform.localPosition = new Vector3(at.x, at.y, -0.01f);
            TextMesh tm = go.AddComponent<TextMesh>();
            tm.font = font;
            tm.text = text;
            tm.fontSize = 64;
            // A large font size with a small character size keeps the glyphs sharp; size 1 gives
            // 0.05.
            tm.characterSize = 0.05f * size;
            tm.anchor = TextAnchor.MiddleCenter;
            tm.alignment = TextAlignment.Center;
            tm.fontStyle = FontStyle.Bold;
            tm.color = c;
            MeshRenderer mr = go.GetComponent<MeshRenderer>();
            mr.sharedMaterial = font.material;
            mr.sortingOrder = order;
        }

        /// <summary>
        /// pop grows from 0.1 to 1.15 over the first 0.15 s, then settles to 1 by 0.25 s (age 0.2
        /// gives 1.075). Scaling by the orthographic size over 20 keeps the ad's on-screen size as
        /// the camera zooms. The ad wobbles ±0.08 sideways and ±2 degrees in rotation.
        /// </summary>
        private void Place(float age)
        {
            Camera cam = Camera.main;
            if (cam == null)
            {
                return;
            }
            // The depth of 10 matters only for perspective cameras; z is replaced just below.
            Vector3 at = cam.ViewportToWorldPoint(new Vector3(viewport.x, viewport.y, 10f));
            float pop = age < 0.15f ? Mathf.Lerp(0.1f, 1.15f, age / 0.15f)
                : Mathf.Lerp(1.15f, 1f, Mathf.Clamp01((age - 0.15f) / 0.1f));
            float scale = (cam.orthographic ? cam.orthographicSize / 20f : 1f) * pop;
            root.position = new Vector3(at.x + Mathf.Sin(age * 23f) * 0.08f, at.y, cam.transform.position.z + 5f);
            root.localScale = new Vector3(scale, scale, 1f);
            root.rotation = Quaternion.Euler(0f, 0f, Mathf.Sin(age * 7f) * 2f);
        }

        private void LateUpdate()
        {
            // Destroying the root removes every box and label parented to it.
            if (Time.time >= end)
            {
                Destroy(gameObject);
                return;
            }
            Place(Time.time - born);
        }
    }
}
