/*
 * Turns script rows into command objects and runs them in order, each through its kind's handler;
 * all handlers share one DramaProperty built in Awake. Run may jump to an extra command marked to
 * begin there, passes over extra commands this drama may not run, and stops after an END row's
 * finish or after an extra command that does not let the drama go on. A skip sends rows to
 * ExecuteSkip until one refuses, then every handler gets PostProcessSkip. At the end the player
 * destroys itself and calls back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Drama
{
	/// <summary>
	/// Plays a drama script: each row is parsed by the command class of its kind and carried out
	/// by that kind's handler, one after another. The skip button starts a skip: the rows left go
	/// through their handlers' ExecuteSkip until one stops it, then every handler's PostProcessSkip
	/// runs. The screen's parts are built here; the screen-shake animation comes with the prefab.
	/// </summary>
	public class DramaPlayer : MonoBehaviour
	{
		public static bool s_do_typing = true;

		/// <summary>
		/// Serialized so its settings come with the prefab; Awake registers this same instance as
		/// the TWEEN_SCREEN handler.
		/// </summary>
		[SerializeField] TweenHandler m_tween_handler = new TweenHandler();

		DramaProperty m_prop;
		Dictionary<COMMAND, CommandHandler> m_handlers;
		UIButton m_skip_button;
		bool m_skip;
		/// <summary>
		/// Set by FinishDrama and checked before each row, so the row that set it completes and
		/// nothing after it plays.
		/// </summary>
		bool m_end;

		/// <summary>
		/// Maps each COMMAND value to a fresh command object; Run makes one object per row.
		/// </summary>
		static readonly Dictionary<COMMAND, Func<ICommand>> s_commands = new Dictionary<COMMAND, Func<ICommand>>
		{
			{ COMMAND.AWAKENING, () => new AwakeningCommand() },
			{ COMMAND.BGM, () => new BgmCommand() },
			{ COMMAND.CLEAR, () => new ClearCommand() },
			{ COMMAND.END, () => new EndCommand() },
			{ COMMAND.EXPLANATION, () => new ExplanationCommand() },
			{ COMMAND.RENTAL, () => new ExtRentalCommand() },
			{ COMMAND.FADE, () => new FadeCommand() },
			{ COMMAND.JOIN_IN, () => new JoinInCommand() },
			{ COMMAND.LOG_CLEAR, () => new LogClearCommand() },
			{ COMMAND.SCENE_CHANGE, () => new SceneChangeCommand() },
			{ COMMAND.SE, () => new SeCommand() },
			{ COMMAND.SKIP_BUTTON, () => new SkipButtonCommand() },
			{ COMMAND.STOP_SKIP, () => new StopSkipCommand() },
			{ COMMAND.TUTORIAL, () => new TutorialCommand() },
			{ COMMAND.TWEEN_SCREEN, () => new TweenScreenCommand() },
		};

		void Awake()
		{
			m_prop = new DramaProperty();
			m_prop.buttons = AddChild("buttons").gameObject;
			m_skip_button = AddChild("skip", m_prop.buttons.transform).gameObject.AddComponent<UIButton>();
			EventDelegate.Add(m_skip_button.onClick, () => m_skip = true);
			m_prop.fade = AddChild("fade").gameObject.AddComponent<DramaFade>();
			m_prop.tex_obj = AddChild("texture").gameObject.AddComponent<UITexture>();
			// The left and right characters are the very objects of the left and right talkers;
			// the outside talker has no character slot, so FinishDrama leaves it alone.
			TalkerCharacter left = new TalkerCharacter(), right = new TalkerCharacter();
			m_prop.characters[CHARA_POS.LEFT] = left;
			m_prop.characters[CHARA_POS.RIGHT] = right;
			m_prop.talkers[TALKER.LEFT] = left;
			m_prop.talkers[TALKER.RIGHT] = right;
			m_prop.talkers[TALKER.OUTSIDE] = new TalkerCharacter();

			// Toggles the whole buttons object, which also holds the skip button.
			Action<bool> enable_touch = enable => m_prop.buttons.SetActive(enable);
			m_handlers = new Dictionary<COMMAND, CommandHandler>
			{
				{ COMMAND.AWAKENING, new AwakeningHandler() },
				{ COMMAND.BGM, new BgmHandler() },
				{ COMMAND.CLEAR, new ClearHandler() },
				{ COMMAND.END, new EndHandler { eventFinishFade = FinishDrama } },
				{ COMMAND.EXPLANATION, new ExplanationHandler { eventEnableDramaTouch = enable_touch } },
				{ COMMAND.RENTAL, new ExtCommandHandler() },
				{ COMMAND.FADE, new FadeHandler() },
				{ COMMAND.JOIN_IN, new HeroJoinInHandler() },
				{ COMMAND.LOG_CLEAR, new LogClearHandler() },
				{ COMMAND.SCENE_CHANGE, new SceneChangeHandler() },
				{ COMMAND.SE, new SeHandler() },
				{ COMMAND.SKIP_BUTTON, new SkipButtonHandler { dramaplayer = this } },
				{ COMMAND.STOP_SKIP, new StopSkipHandler() },
				{ COMMAND.TUTORIAL, new TutorialHandler { eventEnableDramaTouch = enable_touch } },
				{ COMMAND.TWEEN_SCREEN, m_tween_handler },
			};
			foreach (CommandHandler handler in m_handlers.Values)
			{
				handler.m_prop = m_prop;
			}
		}

		Transform AddChild(string child_name, Transform parent = null)
		{
			Transform child = new GameObject(child_name).transform;
			child.parent = parent ?? transform;
			return child;
		}

		/// <summary>
		/// Plays the rows (their cells as the commands' Parse reads them), then calls on_finished
		/// and removes the player.
		/// </summary>
		public void Play(List<string[]> rows, bool skip_button, Action on_finished)
		{
			SetSkipButton(skip_button);
			StartCoroutine(Run(rows, on_finished));
		}

		public void SetSkipButton(bool is_on)
		{
			m_skip_button.gameObject.SetActive(is_on);
		}

		IEnumerator Run(List<string[]> rows, Action on_finished)
		{
			List<ICommand> commands = new List<ICommand>();
			foreach (string[] row in rows)
			{
				// The second cell must name a COMMAND value, else Enum.Parse throws.
				ICommand command = s_commands[(COMMAND)Enum.Parse(typeof(COMMAND), row[1])]();
				command.Parse(row);
				commands.Add(command);
			}

			// Only the first executable extra command that begins here counts, and its
			// pre-commands go in just before it: rows A,B,X,C with X beginning here and
			// pre-commands P,Q become A,B,P,Q,X,C, start is 2, and P,Q,X,C play while A and B
			// never do.
			int start = 0;
			for (int i = 0; i < commands.Count; i++)
			{
				IExtCommand ext = commands[i] as IExtCommand;
				if (ext != null && ext.IsExexutable && ext.IsBeginFromHere)
				{
					start = i;
					commands.InsertRange(i, ext.PreExecuteCommands ?? new ICommand[0]);
					break;
				}
			}

			for (int i = start; i < commands.Count && !m_end; i++)
			{
				ICommand command = commands[i];
				IExtCommand ext = command as IExtCommand;
				// An extra command this drama may not run is passed over, while skipping too.
				if (ext != null && !ext.IsExexutable)
				{
					continue;
				}
				CommandHandler handler = m_handlers[command.CmdType];
				if (m_skip)
				{
					if (handler.ExecuteSkip(command))
					{
						continue;
					}
					EndSkip();
				}
				yield return handler.Execute(command);
				// Only a played extra command can end the drama here; one passed by the skip does
				// not.
				if (ext != null && !ext.IsContinuerable)
				{
					break;
				}
			}
			// A skip still running when the rows run out ends here, so every handler still gets
			// PostProcessSkip.
			if (m_skip)
			{
				EndSkip();
			}

			Destroy(gameObject);
			on_finished();
		}

		void EndSkip()
		{
			m_skip = false;
			foreach (CommandHandler handler in m_handlers.Values)
			{
				handler.PostProcessSkip();
			}
		}

		/// <summary>
		/// The end row: the characters leave and the drama stops after this row.
		/// </summary>
		void FinishDrama()
		{
			foreach (TalkerCharacter character in m_prop.characters.Values)
			{
				character.ClearCharacterImmediate();
			}
			m_end = true;
		}
	}
}
