/*
 * Makes this object's animation follow another Animation. Start pairs the states by name and
 * freezes ours at speed 0. Each LateUpdate copies the enabled flag, layer, weight and normalized
 * time across, and Sample applies the pose at once.
 */
using UnityEngine;
using System.Linq;

[System.Serializable]
public class AnimationNameMap {
	public string from;
	public string to;
}

public class AnimationStateMap {
	public AnimationState from;
	public AnimationState to;
}

public class CopyAnimation : MonoBehaviour {
	public Animation targetAnimation;
	public AnimationNameMap[] map;
	
	protected AnimationStateMap[] _stateMap;
	
	public void Start() {
		_stateMap = new AnimationStateMap[map.Length];
		for(int i = 0; i < map.Length; ++i) {
			AnimationStateMap nMap = new AnimationStateMap();
			nMap.from = targetAnimation[map[i].from];
			nMap.to = animation[map[i].to];
			nMap.to.speed = 0f;
			_stateMap[i] = nMap;
		}
	}
	
	public void LateUpdate() {
		animation.enabled = targetAnimation.enabled;
		if(animation.enabled) {
			foreach(AnimationStateMap map in _stateMap) {
				map.to.enabled = map.from.enabled;
				if(map.to.enabled) {
					map.to.layer = map.from.layer;
					map.to.weight = map.from.weight;
					map.to.normalizedTime = map.from.normalizedTime;
				}
			}
			animation.Sample();
		}
	}
}
