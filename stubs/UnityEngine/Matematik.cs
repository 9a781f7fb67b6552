// Stand-in for Unity's math and colour types: Vector2, Vector3, Quaternion, Color, ColorUtility.
using System;
using System.Globalization;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y, 0f);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public static float Distance(Vector3 a, Vector3 b)
        {
            Vector3 fark = a - b;
            return MathF.Sqrt(fark.x * fark.x + fark.y * fark.y + fark.z * fark.z);
        }

        // Lands exactly on the target once it is within one step.
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            float mesafe = Distance(current, target);
            if (mesafe <= maxDistanceDelta || mesafe == 0f)
            {
                return target;
            }
            return current + (target - current) * (maxDistanceDelta / mesafe);
        }
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity
        {
            get { return new Quaternion(0f, 0f, 0f, 1f); }
        }

        // Unity's order: about z, then x, then y.
        public static Quaternion Euler(float x, float y, float z)
        {
            return Eksen(0f, 1f, 0f, y) * Eksen(1f, 0f, 0f, x) * Eksen(0f, 0f, 1f, z);
        }

        static Quaternion Eksen(float ex, float ey, float ez, float derece)
        {
            float yarim = derece * MathF.PI / 360f;
            float s = MathF.Sin(yarim);
            return new Quaternion(ex * s, ey * s, ez * s, MathF.Cos(yarim));
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            Quaternion sonuc = q * new Quaternion(v.x, v.y, v.z, 0f) * Inverse(q);
            return new Vector3(sonuc.x, sonuc.y, sonuc.z);
        }

        /// <summary>
        /// A zero quaternion divides by zero here and gives NaN; Unity's Normalize returns identity
        /// when the length is below epsilon.
        /// </summary>
        public static Quaternion Normalize(Quaternion q)
        {
            float boy = MathF.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
            return new Quaternion(q.x / boy, q.y / boy, q.z / boy, q.w / boy);
        }

        public static Quaternion Inverse(Quaternion q)
        {
            return new Quaternion(-q.x, -q.y, -q.z, q.w);
        }

        public static float Angle(Quaternion a, Quaternion b)
        {
            float nokta = MathF.Min(MathF.Abs(a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w), 1f);
            return nokta > 1f - 1e-6f ? 0f : MathF.Acos(nokta) * 360f / MathF.PI;
        }

        // Lands exactly on the target once it is within one step.
        public static Quaternion RotateTowards(Quaternion from, Quaternion to, float maxDegreesDelta)
        {
            float aci = Angle(from, to);
            if (aci <= maxDegreesDelta)
            {
                return to;
            }
            float t = maxDegreesDelta / aci;
            float nokta = from.x * to.x + from.y * to.y + from.z * to.z + from.w * to.w;
            if (nokta < 0f)
            {
                to = new Quaternion(-to.x, -to.y, -to.z, -to.w);
                nokta = -nokta;
            }
            float teta = MathF.Acos(MathF.Min(nokta, 1f));
            float a = MathF.Sin((1f - t) * teta) / MathF.Sin(teta);
            float b = MathF.Sin(t * teta) / MathF.Sin(teta);
            return new Quaternion(a * from.x + b * to.x, a * from.y + b * to.y, a * from.z + b * to.z, a * from.w + b * to.w);
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1f)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white
        {
            get { return new Color(1f, 1f, 1f); }
        }

        public static Color red
        {
            get { return new Color(1f, 0f, 0f); }
        }

        public static Color black
        {
            get { return new Color(0f, 0f, 0f); }
        }

        public static Color Lerp(Color a, Color b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
        }

        /// <summary>
        /// Gives #RRGGBB and drops alpha, so red prints as #FF0000; Unity's Color.ToString gives
        /// RGBA(1.000, 0.000, 0.000, 1.000).
        /// </summary>
        public override string ToString()
        {
            return "#" + ((int)MathF.Round(r * 255)).ToString("X2") + ((int)MathF.Round(g * 255)).ToString("X2") + ((int)MathF.Round(b * 255)).ToString("X2");
        }
    }

    public static class ColorUtility
    {
        // Reads #RRGGBB and #RRGGBBAA.
        public static bool TryParseHtmlString(string htmlString, out Color color)
        {
            color = Color.black;
            // Any other form returns false here; Unity also reads #RGB, #RGBA and colour names
            // such as red.
            if (htmlString == null || htmlString[0] != '#' || (htmlString.Length != 7 && htmlString.Length != 9)
                || !uint.TryParse(htmlString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint deger))
            {
                return false;
            }
            if (htmlString.Length == 7)
            {
                deger = (deger << 8) | 0xFF;
            }
            color = new Color((deger >> 24) / 255f, ((deger >> 16) & 0xFF) / 255f, ((deger >> 8) & 0xFF) / 255f, (deger & 0xFF) / 255f);
            return true;
        }
    }
}
