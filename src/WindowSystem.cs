using System;
using UnityEngine;

/// <summary>
/// Base of the game's windows. Open shows the window and calls OnOpen. Close calls OnClose, which
/// by default finishes at once through Closing; a window that animates its close sets m_Proc.Func
/// to a step run every frame, which calls Closing when done. Closing calls the closed delegate,
/// then destroys the window unless the delegate already did.
/// </summary>
public class WindowSystem : MonoBehaviour
{
	protected Action	m_ClosedDelegate;
	protected Procedure	m_Proc	= new Procedure();

	public Action ClosedDelegate
	{
		get { return m_ClosedDelegate; }
		set { m_ClosedDelegate = value; }
	}

	protected virtual void Awake()
	{
	}

	protected virtual void Update()
	{
		m_Proc.Execute();
	}

	protected virtual void OnOpen()
	{
	}

	protected virtual void OnClose()
	{
		Closing();
	}

	protected virtual void OnDestroy()
	{
	}

	public void Open()
	{
		gameObject.SetActive(true);
		OnOpen();
	}

	public void Close()
	{
		OnClose();
	}

	public void Closing()
	{
		m_Proc.Func = null;
		if (m_ClosedDelegate != null)
		{
			m_ClosedDelegate();
		}
		if (this)
		{
			UIManager.DestroyUIObject(gameObject);
		}
	}
}
