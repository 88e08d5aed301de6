// スタンドイン（stand-in）: Unity の Transform と位置・回転の型（計算は System.Numerics に任せる）
using System;
using System.Globalization;

namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 localPosition;
        public Quaternion rotation = Quaternion.Euler(0f, 0f, 0f);

        // ワールド座標の軸で回す
        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo)
        {
            // The relativeTo argument is ignored here; Unity's Rotate honours it and turns about
            // local axes for Space.Self.
            rotation = new Quaternion(Quaternion.Euler(xAngle, yAngle, zAngle).value * rotation.value);
        }
    }

    public class RectTransform : Transform
    {
    }

    public enum Space
    {
        World
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
        }
    }

    public struct Quaternion
    {
        internal System.Numerics.Quaternion value;

        internal Quaternion(System.Numerics.Quaternion value)
        {
            this.value = value;
        }

        // Unity と同じく z、x、y の順に回す
        public static Quaternion Euler(float x, float y, float z)
        {
            const float toRadian = (float)(Math.PI / 180.0);
            return new Quaternion(System.Numerics.Quaternion.CreateFromYawPitchRoll(y * toRadian, x * toRadian, z * toRadian));
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2}, {3:F2})", value.X, value.Y, value.Z, value.W);
        }
    }
}
