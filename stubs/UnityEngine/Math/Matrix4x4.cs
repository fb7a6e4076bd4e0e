// Engine stand-in: plain 4x4 matrix math (not the engine's own code).
using System;

namespace UnityEngine {
	// mRC = row R, column C. Column-vector convention: p' = M * p, translation in column 3.
	public struct Matrix4x4 {
		/// <summary>
		/// The matrix is sixteen float fields. TRS puts rotation times scale in the upper 3x3 and
		/// position in column 3. The indexer maps (row, column) to a field, and the generic product
		/// goes through it. inverse does its arithmetic in double and casts back to float.
		/// Transform chains these matrices from the root down.
		/// </summary>
		internal float m00, m01, m02, m03;
		internal float m10, m11, m12, m13;
		internal float m20, m21, m22, m23;
		internal float m30, m31, m32, m33;

		internal static Matrix4x4 zero { get { return new Matrix4x4(); } }

		internal static Matrix4x4 identity {
			get {
				Matrix4x4 m = new Matrix4x4();
				m.m00 = 1f;
				m.m11 = 1f;
				m.m22 = 1f;
				m.m33 = 1f;
				return m;
			}
		}

		internal float this[int row, int column] {
			get {
				switch (row * 4 + column) {
					case 0: return m00;
					case 1: return m01;
					case 2: return m02;
					case 3: return m03;
					case 4: return m10;
					case 5: return m11;
					case 6: return m12;
					case 7: return m13;
					case 8: return m20;
					case 9: return m21;
					case 10: return m22;
					case 11: return m23;
					case 12: return m30;
					case 13: return m31;
					case 14: return m32;
					case 15: return m33;
					default: throw new IndexOutOfRangeException();
				}
			}
			set {
				switch (row * 4 + column) {
					case 0: m00 = value; break;
					case 1: m01 = value; break;
					case 2: m02 = value; break;
					case 3: m03 = value; break;
					case 4: m10 = value; break;
					case 5: m11 = value; break;
					case 6: m12 = value; break;
					case 7: m13 = value; break;
					case 8: m20 = value; break;
					case 9: m21 = value; break;
					case 10: m22 = value; break;
					case 11: m23 = value; break;
					case 12: m30 = value; break;
					case 13: m31 = value; break;
					case 14: m32 = value; break;
					case 15: m33 = value; break;
					default: throw new IndexOutOfRangeException();
				}
			}
		}

		public static Matrix4x4 Scale(Vector3 v) {
			Matrix4x4 m = new Matrix4x4();
			m.m00 = v.x;
			m.m11 = v.y;
			m.m22 = v.z;
			m.m33 = 1f;
			return m;
		}

		internal static Matrix4x4 Translate(Vector3 v) {
			Matrix4x4 m = identity;
			m.m03 = v.x;
			m.m13 = v.y;
			m.m23 = v.z;
			return m;
		}

		internal static Matrix4x4 Rotate(Quaternion q) {
			return TRS(Vector3.zero, q, Vector3.one);
		}

		internal static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) {
			q = Quaternion.Normalize(q);
			float xx = (float)(q.x * q.x), yy = (float)(q.y * q.y), zz = (float)(q.z * q.z);
			float xy = (float)(q.x * q.y), xz = (float)(q.x * q.z), yz = (float)(q.y * q.z);
			float wx = (float)(q.w * q.x), wy = (float)(q.w * q.y), wz = (float)(q.w * q.z);
			Matrix4x4 m = new Matrix4x4();
			m.m00 = (1f - 2f * (yy + zz)) * s.x;
			m.m10 = 2f * (xy + wz) * s.x;
			m.m20 = 2f * (xz - wy) * s.x;
			m.m01 = 2f * (xy - wz) * s.y;
			m.m11 = (1f - 2f * (xx + zz)) * s.y;
			m.m21 = 2f * (yz + wx) * s.y;
			m.m02 = 2f * (xz + wy) * s.z;
			m.m12 = 2f * (yz - wx) * s.z;
			m.m22 = (1f - 2f * (xx + yy)) * s.z;
			m.m03 = pos.x;
			m.m13 = pos.y;
			m.m23 = pos.z;
			m.m33 = 1f;
			return m;
		}

		// OpenGL-style projection as the engine's Camera.projectionMatrix: camera space looks down -Z
		// (right-handed camera space), clip z/w runs from -1 (near) to +1 (far), w_clip = -z_camera.
		internal static Matrix4x4 Perspective(float fov, float aspect, float zNear, float zFar) {
			float f = 1f / (float)Math.Tan(fov * (Math.PI / 180.0) * 0.5);
			Matrix4x4 m = new Matrix4x4();
			m.m00 = f / aspect;
			m.m11 = f;
			m.m22 = (zFar + zNear) / (zNear - zFar);
			m.m23 = 2f * zFar * zNear / (zNear - zFar);
			m.m32 = -1f;
			return m;
		}

		internal Vector3 MultiplyPoint3x4(Vector3 p) {
			return new Vector3(
				m00 * p.x + m01 * p.y + m02 * p.z + m03,
				m10 * p.x + m11 * p.y + m12 * p.z + m13,
				m20 * p.x + m21 * p.y + m22 * p.z + m23);
		}

		// General inverse by cofactors; returns zero matrix when singular.
		internal Matrix4x4 inverse {
			get {
				double a00 = m00, a01 = m01, a02 = m02, a03 = m03;
				double a10 = m10, a11 = m11, a12 = m12, a13 = m13;
				double a20 = m20, a21 = m21, a22 = m22, a23 = m23;
				double a30 = m30, a31 = m31, a32 = m32, a33 = m33;
				double b00 = a00 * a11 - a01 * a10;
				double b01 = a00 * a12 - a02 * a10;
				double b02 = a00 * a13 - a03 * a10;
				double b03 = a01 * a12 - a02 * a11;
				double b04 = a01 * a13 - a03 * a11;
				double b05 = a02 * a13 - a03 * a12;
				double b06 = a20 * a31 - a21 * a30;
				double b07 = a20 * a32 - a22 * a30;
				double b08 = a20 * a33 - a23 * a30;
				double b09 = a21 * a32 - a22 * a31;
				double b10 = a21 * a33 - a23 * a31;
				double b11 = a22 * a33 - a23 * a32;
				double det = b00 * b11 - b01 * b10 + b02 * b09 + b03 * b08 - b04 * b07 + b05 * b06;
				if (det == 0.0) return zero;
				double id = 1.0 / det;
				Matrix4x4 r = new Matrix4x4();
				r.m00 = (float)((a11 * b11 - a12 * b10 + a13 * b09) * id);
				r.m01 = (float)((-a01 * b11 + a02 * b10 - a03 * b09) * id);
				r.m02 = (float)((a31 * b05 - a32 * b04 + a33 * b03) * id);
				r.m03 = (float)((-a21 * b05 + a22 * b04 - a23 * b03) * id);
				r.m10 = (float)((-a10 * b11 + a12 * b08 - a13 * b07) * id);
				r.m11 = (float)((a00 * b11 - a02 * b08 + a03 * b07) * id);
				r.m12 = (float)((-a30 * b05 + a32 * b02 - a33 * b01) * id);
				r.m13 = (float)((a20 * b05 - a22 * b02 + a23 * b01) * id);
				r.m20 = (float)((a10 * b10 - a11 * b08 + a13 * b06) * id);
				r.m21 = (float)((-a00 * b10 + a01 * b08 - a03 * b06) * id);
				r.m22 = (float)((a30 * b04 - a31 * b02 + a33 * b00) * id);
				r.m23 = (float)((-a20 * b04 + a21 * b02 - a23 * b00) * id);
				r.m30 = (float)((-a10 * b09 + a11 * b07 - a12 * b06) * id);
				r.m31 = (float)((a00 * b09 - a01 * b07 + a02 * b06) * id);
				r.m32 = (float)((-a30 * b03 + a31 * b01 - a32 * b00) * id);
				r.m33 = (float)((a20 * b03 - a21 * b01 + a22 * b00) * id);
				return r;
			}
		}

		public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b) {
			Matrix4x4 r = new Matrix4x4();
			for (int i = 0; i < 4; i++) {
				for (int j = 0; j < 4; j++) {
					r[i, j] = a[i, 0] * b[0, j] + a[i, 1] * b[1, j] + a[i, 2] * b[2, j] + a[i, 3] * b[3, j];
				}
			}
			return r;
		}
	}
}
