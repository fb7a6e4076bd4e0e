// Engine stand-in: plain quaternion rotation math (not the engine's own code).
using System;
using System.Globalization;

namespace UnityEngine {
	// Left-handed, Y up, Z forward. Euler order: Z first, then X, then Y (q = qY * qX * qZ).
	// The components are kept in double so that a direction set through LookRotation reads back
	// as the same float vector (scripts compare such angles with Mathf.Approximately(a, 0)).
	public struct Quaternion {
		internal double x;
		internal double y;
		internal double z;
		internal double w;

		internal Quaternion(double x, double y, double z, double w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		internal static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

		public static Quaternion AngleAxis(float angle, Vector3 axis) {
			Vector3 n = axis.normalized;
			if (n.sqrMagnitude == 0f) return identity;
			double h = angle * (Math.PI / 180.0) * 0.5;
			double s = Math.Sin(h);
			return new Quaternion(n.x * s, n.y * s, n.z * s, Math.Cos(h));
		}

		public static Quaternion LookRotation(Vector3 forward) {
			return LookRotation(forward, Vector3.up);
		}

		public static Quaternion LookRotation(Vector3 forward, Vector3 upwards) {
			double fl = Math.Sqrt((double)forward.x * forward.x + (double)forward.y * forward.y + (double)forward.z * forward.z);
			// A forward shorter than 1e-5 silently yields identity in this stub; Unity also
			// returns identity for a zero viewing vector, but it logs a message about it.
			if (fl < 1e-5) return identity;
			double fx = forward.x / fl, fy = forward.y / fl, fz = forward.z / fl;
			double ux = upwards.x, uy = upwards.y, uz = upwards.z;
			// right = up x forward
			double rx = uy * fz - uz * fy, ry = uz * fx - ux * fz, rz = ux * fy - uy * fx;
			double rl = Math.Sqrt(rx * rx + ry * ry + rz * rz);
			if (rl < 1e-6) {
				// Up parallel to forward: pick any perpendicular right axis.
				bool useUp = Math.Abs(fy) < 0.9;
				ux = 0.0; uy = useUp ? 1.0 : 0.0; uz = useUp ? 0.0 : 1.0;
				rx = uy * fz - uz * fy; ry = uz * fx - ux * fz; rz = ux * fy - uy * fx;
				rl = Math.Sqrt(rx * rx + ry * ry + rz * rz);
			}
			rx /= rl; ry /= rl; rz /= rl;
			// up = forward x right
			double vx = fy * rz - fz * ry, vy = fz * rx - fx * rz, vz = fx * ry - fy * rx;
			return FromBasis(rx, ry, rz, vx, vy, vz, fx, fy, fz);
		}

		// Rotation whose matrix has the columns r, u, f (orthonormal).
		private static Quaternion FromBasis(double m00, double m10, double m20, double m01, double m11, double m21, double m02, double m12, double m22) {
			double tr = m00 + m11 + m22;
			Quaternion q;
			if (tr > 0.0) {
				double s = Math.Sqrt(tr + 1.0) * 2.0;
				q = new Quaternion((m21 - m12) / s, (m02 - m20) / s, (m10 - m01) / s, 0.25 * s);
			} else if (m00 > m11 && m00 > m22) {
				double s = Math.Sqrt(1.0 + m00 - m11 - m22) * 2.0;
				q = new Quaternion(0.25 * s, (m01 + m10) / s, (m02 + m20) / s, (m21 - m12) / s);
			} else if (m11 > m22) {
				double s = Math.Sqrt(1.0 + m11 - m00 - m22) * 2.0;
				q = new Quaternion((m01 + m10) / s, 0.25 * s, (m12 + m21) / s, (m02 - m20) / s);
			} else {
				double s = Math.Sqrt(1.0 + m22 - m00 - m11) * 2.0;
				q = new Quaternion((m02 + m20) / s, (m12 + m21) / s, 0.25 * s, (m10 - m01) / s);
			}
			return Normalize(q);
		}

		internal static double Dot(Quaternion a, Quaternion b) {
			return a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
		}

		internal static Quaternion Normalize(Quaternion q) {
			double m = Math.Sqrt(Dot(q, q));
			if (m < 1e-12) return identity;
			return new Quaternion(q.x / m, q.y / m, q.z / m, q.w / m);
		}

		internal static Quaternion Inverse(Quaternion q) {
			double d = Dot(q, q);
			if (d < 1e-12) return identity;
			return new Quaternion(-q.x / d, -q.y / d, -q.z / d, q.w / d);
		}

		// Angle in degrees between two rotations.
		internal static float Angle(Quaternion a, Quaternion b) {
			double d = Math.Min(Math.Abs(Dot(a, b)), 1.0);
			return d > 0.999999 ? 0f : (float)(Math.Acos(d) * 2.0 * (180.0 / Math.PI));
		}

		internal static Quaternion Mul(Quaternion a, Quaternion b) {
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t) {
			t = Mathf.Clamp01(t);
			double d = Dot(a, b);
			if (d < 0.0) {
				d = -d;
				b = new Quaternion(-b.x, -b.y, -b.z, -b.w);
			}
			double wa, wb;
			if (d > 0.9995) {
				wa = 1.0 - t;
				wb = t;
			} else {
				double th = Math.Acos(d);
				double s = Math.Sin(th);
				wa = Math.Sin((1.0 - t) * th) / s;
				wb = Math.Sin(t * th) / s;
			}
			return Normalize(new Quaternion(a.x * wa + b.x * wb, a.y * wa + b.y * wb, a.z * wa + b.z * wb, a.w * wa + b.w * wb));
		}

		internal static Quaternion Euler(float x, float y, float z) {
			return Euler(new Vector3(x, y, z));
		}

		internal static Quaternion Euler(Vector3 degrees) {
			Quaternion qx = AngleAxis(degrees.x, Vector3.right);
			Quaternion qy = AngleAxis(degrees.y, Vector3.up);
			Quaternion qz = AngleAxis(degrees.z, Vector3.forward);
			return Mul(qy, Mul(qx, qz));
		}

		// Inverse of Euler: angles in degrees, each in 0..360.
		internal Vector3 EulerAngles() {
			Quaternion q = Normalize(this);
			double m00 = 1.0 - 2.0 * (q.y * q.y + q.z * q.z);
			double m02 = 2.0 * (q.x * q.z + q.w * q.y);
			double m10 = 2.0 * (q.x * q.y + q.w * q.z);
			double m11 = 1.0 - 2.0 * (q.x * q.x + q.z * q.z);
			double m12 = 2.0 * (q.y * q.z - q.w * q.x);
			double m20 = 2.0 * (q.x * q.z - q.w * q.y);
			double m22 = 1.0 - 2.0 * (q.x * q.x + q.y * q.y);
			const double r2d = 180.0 / Math.PI;
			double sx = -m12;
			if (sx > 1.0) sx = 1.0;
			if (sx < -1.0) sx = -1.0;
			double ex = Math.Asin(sx), ey, ez;
			if (Math.Abs(sx) < 0.99999) {
				ey = Math.Atan2(m02, m22);
				ez = Math.Atan2(m10, m11);
			} else {
				// Gimbal lock: fold the Z rotation into Y.
				ey = Math.Atan2(-m20, m00);
				ez = 0.0;
			}
			return new Vector3(Wrap360(ex * r2d), Wrap360(ey * r2d), Wrap360(ez * r2d));
		}

		static float Wrap360(double a) {
			a %= 360.0;
			if (a < 0.0) a += 360.0;
			float f = (float)a;
			return f >= 360f ? 0f : f;
		}

		public static Vector3 operator *(Quaternion q, Vector3 v) {
			// v' = v + 2w(u x v) + 2 u x (u x v), u = (x, y, z)
			double tx = 2.0 * (q.y * v.z - q.z * v.y);
			double ty = 2.0 * (q.z * v.x - q.x * v.z);
			double tz = 2.0 * (q.x * v.y - q.y * v.x);
			return new Vector3(
				(float)(v.x + q.w * tx + (q.y * tz - q.z * ty)),
				(float)(v.y + q.w * ty + (q.z * tx - q.x * tz)),
				(float)(v.z + q.w * tz + (q.x * ty - q.y * tx)));
		}

		public override string ToString() {
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1}, {3:F1})", x, y, z, w);
		}
	}
}
