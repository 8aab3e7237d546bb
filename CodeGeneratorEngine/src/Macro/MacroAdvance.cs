/*
 * Manages a parent macro control that owns a sorted list of child macros and a map from macro-type
 * strings to Types. Children are created on demand in GetSubMacro, either called directly or
 * queued through the accelerate service. AddSubMacro then ties each child to this macro's project,
 * tree position and tab order. Most overrides run the base implementation and then repeat the same
 * call on each child in list order, so queries and updates reach the whole subtree. InUse and
 * IsDirty instead combine the parent and child flags with OR, and CheckInputCore checks the
 * children before the parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
	/// <summary>
	/// マクロ、子マクロを管理するマクロクラスの基底クラス
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public partial class MacroAdvance : MacroControl, ISubMacroCreator
	{
		/// <summary>
		/// Runs once, before the type is first used, so the custom setting serializer is registered
		/// before any instance of this class or a subclass is serialized.
		/// </summary>
		static MacroAdvance()
		{
			// GUISerializeServiceにMacroAdvance系のカスタム設定シリアライズクラスを登録する。
			GuiSerializeService.RegisterGUISettingSerializer(typeof(MacroAdvance), new MacroAdvanceSettingSerializer());
		}

		#region Fileds
		/// <summary>
		/// Child macros, re-sorted after each add. MacroControls returns this same list, so
		/// anything added straight to it skips the project, tree, tab-order and channel setup that
		/// AddSubMacro does.
		/// </summary>
		private List<MacroControl> macrocontrols = new List<MacroControl>();
		/// <summary>
		/// Maps a macro-type string to the Type that GetSubMacro instantiates for it; one Type per
		/// key, and a later registration replaces an earlier one.
		/// </summary>
		private Dictionary<string, Type> typelist = new Dictionary<string, Type>();
		#endregion

		#region Constructor
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MacroAdvance()
		{
			// 初期化
			InitializeComponent();
		}

		#endregion

		#region Properties
		/// <summary>
		/// 子マクロの一覧を返す。
		/// </summary>
		public List<MacroControl> MacroControls
		{
			get { return macrocontrols; }
		}

		#endregion

		#region Overrides
		/// <summary>
		/// 親マクロが使用しているかを返す。親マクロが使用していない時で、
		/// 子以下のマクロが使用している場合は親マクロも使用していると判断される。
		/// </summary>
		/// <value>親マクロまたは、子以下のマクロが周辺機能を使用する利用可能状態にある場合は<code>true</code>を返し、
		///  そうでなければ<code>false</code>を返す。
		/// </value>
		public override bool InUse
		{
			get
			{
				// Short-circuits: when the parent itself is in use, the children are not queried
				// at all.
				bool ret = base.InUse;
				if (ret == false)
				{
					// The first child that reports InUse ends the scan. Grandchildren are covered
					// because a child that is also a MacroAdvance runs this same getter.
					foreach (MacroControl sm in macrocontrols)
					{
						if (sm.InUse)
						{
							ret = true;
							break;
						}
					}
				}
				return ret;
			}
		}
		#endregion

		/// <summary>
		/// 引数<code>submacrotype</code>の名前を持つ引数<code>type</code>のマクロを派生マクロとして追加する。
		/// 派生マクロは、引数<code>submacrotype</code>の文字列をタイプ名とした同じタイプのマクロを派生できるようになる。
		/// </summary>
		/// <param name="submacrotype">マクロタイプ文字列</param>
		/// <param name="type">マクロのタイプ。</param>
		public virtual void AddSubMacroType(string submacrotype, Type type)
		{
			// Registering an existing key overwrites its Type. Children already created from the
			// old Type stay in the list unchanged.
			if (typelist.ContainsKey(submacrotype))
			{
				typelist[submacrotype] = type;
			}
			else
			{
				typelist.Add(submacrotype, type);
			}
		}

		/// <summary>
		/// アクセラレータサービスを使用し、バックグラウンドでsubmacroptypeのマクロを作成する。アクセラレータサービスは、標準設定で<see cref="CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.ItemPriority.High">ItemPriority.High</see>の優先度で作成される。
		/// </summary>
		/// <param name="submacrotype">マクロタイプ文字列</param>
		/// <param name="macrochannel">マクロのチャネル文字列</param>
		public void SetSubMacroBackgroundCreated(string submacrotype, string macrochannel)
		{
			// Same as the three-argument overload with ItemPriority.High.
			SetSubMacroBackgroundCreated(submacrotype, macrochannel, ItemPriority.High);
		}

		/// <summary>
		/// アクセラレータサービスを使用し、バックグラウンドでsubmacroptypeのマクロを作成する。
		/// </summary>
		/// <param name="submacrotype">マクロタイプ文字列</param>
		/// <param name="macrochannel">マクロのチャネル文字列</param>
		/// <param name="priority">優先度</param>
		public void SetSubMacroBackgroundCreated(string submacrotype, string macrochannel, ItemPriority priority)
		{
			// Without an accelerate service the request is dropped silently and no child is
			// created; a caller that needs the child must then call GetSubMacro itself.
			if (AccelerateService.Service != null)
			{
				// The item key is the type string plus a new GUID, so each request gets its own
				// key even for the same type and channel. Both strings travel as a two-element
				// array that AcceleratorHandler unpacks later.
				AccelerateService.Service.AddItem(
					new AccelerateItem(
						submacrotype + Guid.NewGuid().ToString(),
						priority, RelatedProject,
						new EventHandler<AcceleratorEventArgs>(AcceleratorHandler),
						new AcceleratorEventArgs(new string[] { submacrotype, macrochannel }))
					);
			}
		}

		private void AcceleratorHandler(object sender, AcceleratorEventArgs args)
		{
			if (args != null)
			{
				// Expects the string array built in SetSubMacroBackgroundCreated, as [type,
				// channel]. Any other payload, or fewer than two elements, is ignored.
				string[] args2 = args.TargetArgs as string[];
				if (args2 != null && args2.Length > 1)
				{
					// GetSubMacro returns an existing child with the same name instead of making a
					// second one, so queuing the same type and channel twice yields one child.
					GetSubMacro(args2[0], args2[1]);
				}
			}
		}

		/// <summary>
		/// 引数<code>submacrotype</code>の名前を持つマクロのタイプを返す。
		/// </summary>
		/// <param name="submacrotype">派生マクロのタイプ文字列</param>
		/// <returns>派生マクロのタイプ</returns>
		public Type GetSubMacroType(string submacrotype)
		{
			// Returns null rather than throwing for an unregistered type string.
			if (typelist.ContainsKey(submacrotype))
			{
				return typelist[submacrotype];
			}
			return null;
		}

		/// <summary>
		/// 引数<code>submacrotype</code>の名前を持つ派生マクロタイプを削除する。
		/// </summary>
		/// <param name="submacrotype">派生マクロタイプ文字列</param>
		public void RemoveSubMacroType(string submacrotype)
		{
			// Dictionary.Remove does nothing when the key is absent. Children already created from
			// this type are not removed.
			typelist.Remove(submacrotype);
		}

		/// <summary>
		/// 子マクロを取得する。指定された名前と一致する子マクロがなければ新規作成する。
		/// </summary>
		/// <param name="macrotype">子マクロを識別する番号</param>
		/// <param name="macrochannel">子マクロの識別指名。通常周期で使用するが、シーケンス名などでも指定可能。</param>
		/// <returns>子マクロ</returns>
		public virtual MacroControl GetSubMacro(string macrotype, string macrochannel)
		{
			// The lookup key is the plain concatenation of type and channel; for example "Timer"
			// with channel "0" looks for a child whose MacroName equals "Timer0".
			string macroname = macrotype + macrochannel;
			MacroControl macro = SubMacro(macroname);
			if (macro == null)
			{
				// If no Type is registered for the type string, nothing is created and null is
				// returned.
				if (typelist.ContainsKey(macrotype))
				{
					macro = CreateSubMacroInstance(macrotype);

					// CreateSubMacroInstance yields null when the registered Type is not a
					// MacroControl; in that case nothing is added and null is returned.
					if (macro != null)
					{
						// Captures the control's initial size as its minimum before Dock Top
						// stretches it, so layout can enlarge the child but not shrink it below
						// that size.
						macro.MinimumSize = new Size(macro.Width, macro.Height);
						// Channel and MacroType must be set before AddSubMacro, which sorts the
						// list and calls InitilizeByChannel with smacro.Channel.
						macro.Channel = macrochannel;
						macro.MacroType = macrotype;
						macro.Dock = System.Windows.Forms.DockStyle.Top;
						AddSubMacro(macro);
						// Settings are applied only after the child is attached, so it already has
						// its project and tree links.
						macro.SetSetting(true);
					}
				}
			}
			return macro;
		}

		/// <summary>
		/// Override: 継承クラスで動的インスタンス作成処理を拡張できるようにする。
		/// </summary>
		/// <param name="macrotype"></param>
		/// <returns></returns>
		protected virtual MacroControl CreateSubMacroInstance(string macrotype)
		{
			// Indexes typelist directly, so it throws KeyNotFoundException for an unregistered
			// type. GetSubMacro calls it only after a ContainsKey check. The `as` cast turns a
			// non-MacroControl instance into null.
			return Activator.CreateInstance(typelist[macrotype]) as MacroControl;
		}
		/// <summary>
		/// 子マクロを追加する
		/// </summary>
		/// <param name="smacro">子マクロオブジェクト</param>
		public void AddSubMacro(MacroControl smacro)
		{
			// Null, or a child already in the list, is ignored, so adding the same object twice
			// has no effect.
			if (smacro != null)
			{
				if (!MacroControls.Contains(smacro))
				{
					// プロジェクトの登録
					// マクロが使用しているプロジェクト内に、このサブマクロのプロジェクトを登録する。
					smacro.RelatedProject = this.RelatedProject;

					// プロジェクト内のマクロ一覧に登録する
					MacroControls.Add(smacro);
					// The list is re-sorted after every add, so a child's position, and with it
					// its TabIndex and the order of every recursive call, follows the comparer
					// rather than insertion order.
					macrocontrols.Sort(new MacroControlsComparer());

					// マクロの構成情報
					CreateMacroTree(smacro);
					// Runs after the sort so that each TabIndex matches the child's sorted
					// position.
					SetTabOrderForSubMacros();

					// 情報取得
					smacro.InitilizeByChannel(smacro.Channel, RelatedProject);
				}
			}
		}

		/// <summary>
		/// 子マクロのタブオーダーをオブジェクト作成順にセットする。
		/// GUI情報の読み込みとスクリプトの実行順に齟齬が生じないように。
		/// </summary>
		private void SetTabOrderForSubMacros()
		{
			foreach (MacroControl smacro in MacroControls)
			{
				int i;
				// Each child sits at the index given by its sorted position, because AddSubMacro
				// never inserts the same object twice; with children A, B, C, B gets TabIndex 1.
				if ((i = MacroControls.IndexOf(smacro)) >= 0)
				{
					smacro.TabIndex = i;
				}
			}
		}

		/// <summary>
		/// すべてのマクロの設定を更新する。
		/// </summary>
		public override void SetSetting()
		{
			// Applies this macro's own settings first, then forces each child to re-apply its
			// settings with the true argument.
			base.SetSetting();

			// すべてのマクロに適用する
			foreach (MacroControl smacro in macrocontrols)
			{
				smacro.SetSetting(true);
			}
		}

		/// <summary>
		/// マクロの構成情報を作成する
		/// </summary>
		/// <param name="smacro">子マクロ</param>
		protected virtual void CreateMacroTree(MacroControl smacro)
		{
			// Links the child to this macro and to the same top macro, one level deeper; a child
			// of a level-0 macro gets SubLevel 1.
			smacro.FatherMacro = this;
			smacro.TopMacro = TopMacro;
			smacro.SubLevel = SubLevel + 1;
		}


		/// <summary>
		/// 子マクロの中からマクロ名で一致するマクロオブジェクトを参照する。
		/// </summary>
		/// <param name="macroname">取得する子マクロのマクロ名</param>
		/// <returns>子マクロ<br></br>取得できない場合はnull</returns>
		protected MacroControl SubMacro(string macroname)
		{
			MacroControl ret = null;
			// Linear scan in sorted order; the first child whose MacroName matches wins, and null
			// is returned when none matches.
			foreach (MacroControl sm in macrocontrols)
			{
				if (sm.MacroName == macroname)
				{
					ret = sm;
					break;
				}
			}
			return ret;
		}
		/// <summary>
		/// 親マクロと子以下のマクロが周辺機能の利用可能な状態にあるピン情報を返す。
		/// </summary>
		/// <returns>ピン情報コレクション</returns>
		public override PinCollection GetInusePinCollection()
		{
			// Parent pins come first, then each child's pins in list order. A child that is itself
			// a MacroAdvance contributes its whole subtree.
			PinCollection pins = base.GetInusePinCollection();
			foreach (MacroControl sm in macrocontrols)
			{
				pins.AddRange(sm.GetInusePinCollection());
			}
			return pins;
		}
		/// <summary>
		/// 親マクロと子以下のマクロがもつすべてのピン情報を返す。
		/// </summary>
		/// <returns>ピン情報コレクション</returns>
		public override PinCollection GetAllPinCollection()
		{
			PinCollection pins = base.GetAllPinCollection();
			foreach (MacroControl sm in macrocontrols)
			{
				pins.AddRange(sm.GetAllPinCollection());
			}
			return pins;
		}
		/// <summary>
		/// 親マクロと子以下のマクロが周辺機能の利用可能な状態にある割込み情報を返す。
		/// </summary>
		/// <returns>割込み情報コレクション</returns>
		public override IntCollection GetInuseIntCollection()
		{
			// Same order as the pin collections: parent entries first, then each child's subtree.
			IntCollection its = base.GetInuseIntCollection();
			foreach (MacroControl sm in macrocontrols)
			{
				its.AddRange(sm.GetInuseIntCollection());
			}
			return its;
		}
		/// <summary>
		/// 親マクロと子以下のマクロがもつすべての割込み情報を返す。
		/// </summary>
		/// <returns>割込み情報コレクション</returns>
		public override IntCollection GetAllIntCollection()
		{
			IntCollection its = base.GetAllIntCollection();
			foreach (MacroControl sm in macrocontrols)
			{
				its.AddRange(sm.GetAllIntCollection());
			}
			return its;
		}
		/// <summary>
		/// 親マクロと子以下のマクロが周辺機能の利用可能な状態にある機能情報を返す。
		/// </summary>
		/// <returns>機能情報コレクション</returns>
		public override FunCollection GetInuseFunCollection()
		{
			// Same order as the pin collections: parent entries first, then each child's subtree.
			FunCollection funs = base.GetInuseFunCollection();
			foreach (MacroControl sm in macrocontrols)
			{
				funs.AddRange(sm.GetInuseFunCollection());
			}
			return funs;
		}
		/// <summary>
		/// 親マクロと子以下のマクロがもっているすべての機能情報を返す。
		/// </summary>
		/// <returns>機能情報コレクション</returns>
		internal override FunCollection GetAllFunCollection()
		{
			FunCollection funs = base.GetAllFunCollection();
			foreach (MacroControl sm in macrocontrols)
			{
				funs.AddRange(sm.GetAllFunCollection());
			}
			return funs;
		}

		/// <summary>
		/// 初期表示処理<br></br><br></br>
		/// 子マクロそれぞれの初期表示を呼び出してデフォルトを表示する。
		/// </summary>
		protected override void ShowDefaultCore()
		{
			// Only the children are shown; the base ShowDefaultCore is not called here.
			foreach (MacroControl sm in MacroControls)
			{
				sm.ShowDefault();
			}
		}
		/// <summary>
		/// 入力チェック<br></br><br></br>
		/// 親マクロの入力チェックを呼び出して子以下のマクロを含めた入力チェックを行う。
		/// チェックは、子→親の順番で行われる。
		/// </summary>
		/// <param name="canoutput">親マクロでエラーが起きていない場合は<code>true</code>を、エラーが起きている場合は<code>false</code>がセットされる。</param>
		/// <returns><code>true</code> - エラー未検出<br></br><code>false</code> - エラー検出</returns>
		/// <remarks>
		/// overrideして独自の入力チェックを行う場合は、本class：CheckInputを呼び出して親マクロと子以下のマクロの入力チェックのエラーの有無を確認し、その結果を独自の入力チェック結果と合わせて結果を返す。
		/// <code>
		/// protected override bool CheckInputCore(bool canoutput)
		/// {
		///		bool ret = base.CheckInputCore(canoutput); // 親マクロの入力チェックを呼び出し、子以下のマクロを含めた入力チェックを行う
		///		if(独自チェックOK)ret&amp;=true; // 独自の入力チェックの結果は真
		///		else ret&amp;=false; // 独自の入力チェックの結果が偽
		///		return ret;
		/// }
		/// </code>
		/// </remarks>
		protected override bool CheckInputCore(bool canoutput)
		{
			// Each child is checked even after a failure. The first failure clears canoutput, so
			// later children and the parent's own check run with false. For example, if the second
			// of three children fails, the third child and the base check are called with
			// canoutput false.
			bool ret = true;
			foreach (MacroControl submacro in MacroControls)
			{
				// A child gets canoutput true only when output is still allowed and that child is
				// in use.
				if (submacro.CheckInput(canoutput && submacro.InUse) == false)
				{
					if (ret == true)
					{
						ret = false;
						canoutput = false;
					}
				}
			}
			// InUse is also true when only a child is in use, so the base check runs in that case
			// too.
			if (this.InUse)
			{
				ret &= base.CheckInputCore(canoutput);
			}
			return ret;
		}
		/// <summary>
		/// 設定した機能の競合中のピン名をPinModelに対して設定する。
		/// 個々のマクロで使用関係をもつ機能のピンは、競合している場合はピン名にアスタリスクを付加する。
		/// <code>OverRide</code>を利用して、独自のピン競合処理を行うようにすることも可能である。
		/// 独自のピン競合を行う場合は、<see cref="CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.MacroControl.CheckPinViewCore">親クラスのメソッド</see>は呼び出すようにする。
		/// <code>
		/// protected override bool CheckPinViewCore()
		/// {
		///		bool ret = base.CheckPinViewCore();
		///		if(機能の競合確認が失敗なら)ret&amp;=false;
		///		else ret&amp;=true;
		///		return ret;
		///	}
		/// </code>
		/// </summary>
		protected override bool CheckPinViewCore()
		{
			// The result is the base result ORed with the children's results, so one child
			// returning true makes the whole call return true.
			bool ret = base.CheckPinViewCore();
			foreach (MacroControl submacro in MacroControls)
			{
				if (submacro.CheckPinView())
				{
					ret = true;
				}
			}
			return ret;
		}

		/// <summary>
		/// マクロクラスの入力チェック処理を呼び出す。
		/// マクロ設定情報を変更しながら入力チェックを行っている設定画面では、他のマクロが独自の入力チェックCheckInputCoreメソッドを呼び出すのを抑制して、マクロ設定画面対象マクロ以外の入力チェックをまず行い、構成マクロの入力チェックを行う場合、強制的に構成マクロクラスの入力チェックメソッドのcoreの処理を呼び出して、設定画面対象マクロの入力チェックを行うタイミングを調整する。
		/// </summary>
		/// <param name="canoutput"></param>
		/// <returns></returns>
		internal bool MacroControlCheckInputCore(bool canoutput)
		{
			// Calls MacroControl's CheckInputCore directly, skipping the child loop in this
			// class's override.
			return base.CheckInputCore(canoutput);
		}
		/// <summary>
		/// マクロクラスのピン競合確認処理を呼び出す。
		/// マクロ設定情報を変更しながら入力チェックを行っている設定画面では、他のマクロが独自のピン競合チェックCheckPinViewCoreメソッドを呼び出すのを抑制して、マクロ設定画面対象マクロ以外のピン競合チェックをまず行い、構成マクロのピン競合チェックを行う場合、強制的に構成マクロクラスのピン競合チェックメソッドのコアの処理を呼び出して、設定画面対象マクロのピン競合チェックを行うタイミングを調整する。
		/// </summary>
		/// <returns></returns>
		internal bool MacroControlCheckPinViewCore()
		{
			// Calls MacroControl's CheckPinViewCore directly, skipping the child results that this
			// class's override ORs in.
			return base.CheckPinViewCore();
		}
		/// <summary>
		/// ピン競合エラーとなるピン情報を取得し、そのリストを当マクロ以下の対象マクロに通知する。
		/// 当マクロ以下の対象マクロは、通知を受けたリストを基にピンの競合状態かどうか、競合状態は、どのプロパティかを判定し、当マクロ以下の対象マクロのGUI上でピンコンボボックスは警告区別色になる。
		/// </summary>
		internal override void SetPinConflictError()
		{
			// Parent first, then each child in list order.
			base.SetPinConflictError();
			foreach (MacroControl submacro in macrocontrols)
			{
				submacro.SetPinConflictError();
			}
		}
		/// <summary>
		/// サブマクロで提供された、使用許可情報を取得する。<br></br>サブマクロは、使用定義済みの周辺リソース名に対して使用許可情報を提供し、その使用許可値を返す。
		/// </summary>
		internal override void SetExtendInfo()
		{
			base.SetExtendInfo();
			foreach (MacroControl submacro in macrocontrols)
			{
				submacro.SetExtendInfo();
			}

		}
		/// <summary>
		/// 割り込みエラーとなるIntName_PeripheralIndex情報を取得し、そのリストを下位対象マクロに通知する
		/// 下位対象マクロは、通知を受けたリストを基にピンの競合状態かどうか、競合状態は、どのプロパティかを判定し、
		/// またピンコンボボックスは警告区別色になる
		/// </summary>
		internal override void SetIntConflictError()
		{
			base.SetIntConflictError();
			foreach (MacroControl submacro in macrocontrols)
			{
				submacro.SetIntConflictError();
			}
		}

		/// <summary>
		/// Updates this macro's control state from its error information, then each child's, in
		/// list order.
		/// </summary>
		internal override void SetControlStateByErrorInfo()
		{
			base.SetControlStateByErrorInfo();
			foreach (MacroControl submacro in macrocontrols)
			{
				submacro.SetControlStateByErrorInfo();
			}
		}

		/// <summary>
		/// MacroControlクラスのIsDirtyをオーバーライド
		/// サブマクロの変更度合も合わせて公開する
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Any dirty child makes the whole macro dirty, even when the base flag is false.
				foreach (MacroControl sm in macrocontrols)
				{
					if (sm.IsDirty)
					{
						return true;
					}
				}
				return base.IsDirty;
			}
			set
			{
				// Clearing the flag also clears every child. Setting it to true marks only this
				// macro; the getter still reports true because of the base flag.
				if (!value)
				{
					foreach (MacroControl smacro in macrocontrols)
					{
						smacro.IsDirty = value;
					}
				}
				base.IsDirty = value;
			}
		}

		/// <summary>
		/// デバイス情報が更新されたときに呼び出される。
		/// すでに他のマクロで使用しているデバイス情報を使って初期表示やエラーチェックを行い、競合などが発生した場合にそれを反映する。<br></br>
		/// </summary>
		internal override void SetAllPiorInfo()
		{
			// Parent first, then each child in list order.
			base.SetAllPiorInfo();
			foreach (MacroControl sm in MacroControls)
			{
				sm.SetAllPiorInfo();
			}
		}
		/// <summary>
		/// サブマクロで提供された、使用許可情報を取得する。<br></br>サブマクロは、使用定義済みの周辺リソース名に対して使用許可情報を提供し、その使用許可値を返す。
		/// 先に当マクロの情報を取得してからサブマクロを最後に処理する。
		/// </summary>
		internal override void GetExtendInfo()
		{
			base.GetExtendInfo();
			foreach (MacroControl sm in MacroControls)
			{
				sm.GetExtendInfo();
			}
		}

		/// <summary>
		/// 当マクロのみの、使用許可情報を取得する.<br></br>使用定義済みの周辺リソース名に対して使用許可情報を提供し、その使用許可値を返す。<br></br>当マクロで使用している周辺リソースも設定できるので、通常サブマクロを定義している場合は、GetExtendInfoを使用する。
		/// </summary>
		internal void MacroControlGetExtendInfo()
		{
			// Runs only MacroControl's GetExtendInfo, so the children are not visited.
			base.GetExtendInfo();
		}

		/// <summary>
		/// 当マクロと子マクロのグローバル情報を取得する。
		/// Project情報を使用して、OISやセキュリティーフラグなどの値を取得する。
		/// </summary>
		internal override void GetGlobalValueInfo()
		{
			// Parent first, then each child in list order.
			base.GetGlobalValueInfo();
			foreach (MacroControl smacro in MacroControls)
			{
				smacro.GetGlobalValueInfo();
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on an explicit Dispose; the base class handles
			// the rest.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
		}

		#endregion
	}
}
