/*
 * Keeps two parallel lists on a Unity component, one of event parameters and one of times, and
 * looks up the time for the entry whose int, string or float parameter matches a given value.
 */
using UnityEngine;

using System.Collections.Generic;

[System.Serializable]
public class AnimationEventParameter{
	public int intParameter = 0;
	public string stringParameter;
	 public float floatParameter = 0f;
}

public class AnimationEventContainer:MonoBehaviour{
	public string functionName;
	public List<AnimationEventParameter> m_tag;
	public List<float> m_time;
	
	/// <summary>
	/// Returns the time at the first matching index, or 0 when nothing matches; m_time must be at
	/// least as long as m_tag.
	/// </summary>
	public float GetEventFrame_Int(int tag){
		for(int i=0;i<m_tag.Count;i++){
			if(m_tag[i].intParameter == tag){
				return m_time[i];
			}
		}
		return 0;
	}
	public float GetEventFrame_String(string tag){
		for(int i=0;i<m_tag.Count;i++){
			if(m_tag[i].stringParameter == tag){
				return m_time[i];
			}
		}
		return 0;
	}
	public float GetEventFrame_Float(float tag){
		for(int i=0;i<m_tag.Count;i++){
			if(m_tag[i].floatParameter == tag){
				return m_time[i];
			}
		}
		return 0;
	}
}
