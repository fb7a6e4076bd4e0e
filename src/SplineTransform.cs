/*
 * Catmull-Rom spline over a point array, open or cyclic, with arc-length reparameterisation.
 * Interpolate maps a parameter in 0..1 to a point on the curve. Recalculate walks the curve in
 * loop × precision steps, sums its length and records the parameter at every 1/precision units of
 * distance. Constant reads that table so that equal steps of its input give roughly equal
 * distances along the curve. SplineTransform builds a fresh spline from scene transforms.
 */
using System.Collections.Generic;
using UnityEngine;

public class Spline
{
	public static float epsilon = 0.0001f;
	public bool cyclic;
	
	protected Vector3[] _points;

	protected float _length;
	protected List<float> _constant;
	protected bool _dirty;
	public int precision = 8;

	public Spline( Vector3[] points ) {
		this.points = points;
	}

	public Spline( Vector3[] points, bool cyclic ) {
		this.points = points;
		this.cyclic = cyclic;
	}

	public Spline( Vector3[] points, bool cyclic, int precision ) {
		this.points = points;
		this.cyclic = cyclic;
		this.precision = precision;
	}

	public Vector3[] points {
		// Reading also marks the cache dirty, so in-place edits to the returned array are picked
		// up at the next length or Constant call.
		get { _dirty = true; return _points; }
		set { _dirty = true; _points = value; }
	}

	public float length {
		get { if (_dirty) {Recalculate();} return _length; }
	}

	public Vector3 Sample( int v ) {
		int i;

		if ( cyclic ) {
			// Cyclic indices wrap as in a ring; open indices clamp, so the end segments reuse the
			// endpoints as neighbours.
			i = v < 0 ? _points.Length - (-v % _points.Length) : v % _points.Length;
		} else {
			i = v;
			if ( i < 0 ) { i = 0; }
			if ( i > _points.Length - 1 ) { i = _points.Length - 1; }
		}
		return _points[i % _points.Length];
	}

	public Vector3 Interpolate( float v ) {
		if ( !cyclic ) {
			// Open splines rescale v so that 1 lands on the last point: with 5 points, v = 1
			// becomes 0.8, whose cell 4 is the final point with u = 0.
			v = Mathf.Clamp01(v) * (_points.Length - 1) / _points.Length;			
		}
		
		int i0, i1, i2, i3;
		
		i0 = (int) Mathf.Floor(v * _points.Length);

		// Shifts the window so that p1 is the cell at v, p1..p2 is the segment being drawn, and p0
		// and p3 are its neighbours.
		i0 -= 1;
		i1 = i0 + 1;
		i2 = i1 + 1;
		i3 = i2 + 1;

		Vector3 p0, p1, p2, p3;

		p0 = Sample(i0);
		p1 = Sample(i1);
		p2 = Sample(i2);
		p3 = Sample(i3);

		float u = v * _points.Length - (int) Mathf.Floor(v * _points.Length);
		float u2 = u*u;
		
		Vector3 a, b, c, d;

		// Catmull-Rom coefficients; the curve passes through p1 at u = 0 and through p2 at u = 1.
		a = -0.5f*p0 + 1.5f*p1 - 1.5f*p2 + 0.5f*p3;
		b = p0 - 2.5f*p1 + 2*p2 - 0.5f*p3;
		c = -0.5f*p0 + 0.5f*p2;
		d = p1;

		return a*u*u2 + b*u2 + c*u + d;
	}

	public Vector3 Tangent( float v ) {
		Vector3 a = Interpolate(v);
		// Forward difference; on an open spline at v = 1 both samples clamp to the same point and
		// the result is a zero vector.
		Vector3 b = Interpolate(v + epsilon);

		return (b - a).normalized;
	}

	public float Constant( float v ) {
		if (_dirty) { Recalculate();}

		if ( cyclic ) {
			v = Mathf.Repeat(v, 1);
		} else {
			v = Mathf.Clamp01(v);
		}

		// Table indices run from 0 to count; the clamps keep j in range when v is exactly 1.
		int count = _constant.Count - 1;
		int i = (int) Mathf.Floor(v * count);
		int j = i + 1;

		float u = v * count - i;

		if ( i < 0 ) { i = 0; }
		if ( i > count ) { i = count; }

		if ( j < 0 ) { j = 0; }
		if ( j > count ) { j = count; }

		return Mathf.Lerp(_constant[i], _constant[j], u);
	}
	
	public void Recalculate () {
		// ilength is the next distance at which a table entry is due.
		float ilength = _length = 0f;
		int loop;
		loop = cyclic ? _points.Length : _points.Length - 1;

		List<float> list = new List<float>();

		for ( int i = 0; i < loop * precision; i ++ ) {

			float prev = (float) i;
			prev /= loop * precision;
			float next = (float) (i + 1);
			next /= loop * precision;

			Vector3 a = Interpolate(prev);
			Vector3 b = Interpolate(next);

			float dist = (b - a).magnitude;

			// With precision 8, entries fall every 0.125 units: a step 0.3 long that starts at
			// length 0 adds entries at 0, 0.125 and 0.25.
			while ( ilength < _length + dist) {
				list.Add( Mathf.Lerp(prev, next, (ilength - _length) / dist) );
				ilength += 1f / precision;
			}

			_length += dist;
		}

		// Closes the table so that Constant(1) reaches the end of the curve.
		list.Add(1f);

		_constant = list;
		_dirty = false;
	}
}

public class SplineTransform : MonoBehaviour {	
	public bool cyclic;
	public Transform[] points;
	public int precision = 8;
	
	/// <summary>
	/// Each read builds a new Spline from the current transform positions, and returns null unless
	/// at least two entries are assigned; unassigned entries stay at the origin.
	/// </summary>
	public Spline spline {
		get {
			Vector3[] positions = new Vector3[points.Length];
			int checkValidity = 0;
			
			for (int i = 0; i < points.Length; i ++) {
				if ( points[i] ) {
					checkValidity ++;
					positions[i] = points[i].position;
				}
			}
			
			if ( checkValidity > 1 ) {
				return new Spline(positions, cyclic, precision );
			} else {				
				return null;
			}
		}
	}
}
