/*
 * Records each executed IAction in an undo history and notifies listeners registered per action
 * type. DoAction checks the action against the ProjectManager given to SetProjectManager, runs it,
 * appends it to the history and fires the listeners for its runtime type. UnDoAction reverses the
 * newest history entry. Between StartTransaction and EndTransaction, every successful action joins
 * one entry, so a single undo reverses them all. Each listener is wrapped into a per-type
 * multicast delegate, and a lookup maps the caller's delegate to its wrapper so it can be removed
 * later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TCClr.Action;
using TCClr.Manager;

namespace TexTricot.Manager
{
    /// <summary>
    /// A single instance, reached through Inst, is created by the static field because the
    /// constructor is private.
    /// </summary>
    class ActionManager
    {
        /// <summary>
        /// シングルトンアクセス用
        /// </summary>
        public static ActionManager Inst
        {
            get { return sInstance; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ActionManager()
        {
            // Each history entry is a list of actions undone together, and the newest entry is
            // last.
            mActionHistory = new LinkedList<List<IAction>>();
            mListenerMap = new Dictionary<Type, ActionEventHolder>();
            mListenerLookup = new Dictionary<Delegate, ActionEventHolder>();
        }


        /// <summary>
        ///  ProjectManagerを設定する
        /// </summary>
        /// <param name="manager"></param>
        public void SetProjectManager(ProjectManager manager)
        {
            // DoAction and UnDoAction pass this manager to every action; it stays null until this
            // is called.
            mProjectManager = manager;
        }

        //-----
        // トランザクション系
        //-----
        /// <summary>
        /// トランザクションを開始する
        /// </summary>
        public void StartTransaction()
        {
            // The next successful DoAction opens a new history entry, and later ones are appended
            // to it until EndTransaction.
            mState = ActionManagerState.TransactionStart;
        }

        /// <summary>
        /// トランザクションを終了する
        /// </summary>
        public void EndTransaction()
        {
            // The next DoAction then starts its own entry; if no action succeeded since
            // StartTransaction, no entry was created.
            mState = ActionManagerState.Single;
        }

        //-----
        // アクションを操作系
        //-----
        /// <summary>
        /// アクションを実行する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="action"></param>
        /// <returns></returns>
        public bool DoAction<T>(T action) where T : IAction
        {
            ProgressLogManager.Inst.DebugLog(typeof(T).Name, action.ToString());
            ProgressLogManager.Inst.ClearProgress();
            // A refused action is not run, recorded or announced, though the log line and progress
            // clear above have already happened.
            if (!action.CanDoAction(mProjectManager))
            {
                return false;
            }

            action.DoAction(mProjectManager);
            // Example: StartTransaction, DoAction(A), DoAction(B), EndTransaction, DoAction(C)
            // leaves two entries, [A, B] and [C].
            switch (mState)
            {
                case ActionManagerState.Single:
                    //新しいアクションを作る
                    List<IAction> list = new List<IAction>();
                    list.Add(action);
                    mActionHistory.AddLast(list);
                    break;
                case ActionManagerState.TransactionStart:
                    //新しいアクションを作る
                    List<IAction> transactionList = new List<IAction>();
                    transactionList.Add(action);
                    mActionHistory.AddLast(transactionList);
                    mState = ActionManagerState.Transaction;
                    break;
                case ActionManagerState.Transaction:
                    // Appends to the entry opened by this transaction's first action.
                    mActionHistory.Last().Add(action);
                    break;
                default:
                    break;
            }
            // Listeners run only after the action has been applied and recorded.
            TriggerEvent(action);
            return true;
        }

        /// <summary>
        /// 1つ戻す
        /// </summary>
        /// <returns></returns>
        public bool UnDoAction()
        {
            if (mActionHistory.Count == 0)
            {
                return false;
            }

            ProgressLogManager.Inst.ClearProgress();
            List<IAction> undoList = mActionHistory.Last();
            int i;
            bool isCanUndo = true;
            // Undoes the newest action first and stops at the first one that refuses; after a
            // break, i is that action's index.
            for (i = undoList.Count - 1; i >= 0; --i)
            {
                if (!undoList[i].CanUndoAction(mProjectManager))
                {
                    //undo出来なかった
                    isCanUndo = false;
                    break;
                }
                IAction item = undoList[i];
                ProgressLogManager.Inst.DebugLog(item.GetType().Name, "UnDo : " + item.ToString());
                item.UndoAction(mProjectManager);
                TriggerEvent(item);
            }

            //アンドゥ出来ない場合はredoする
            if (!isCanUndo)
            {
                // Redoes, in original order, the actions after index i that were already undone,
                // so the entry is restored and kept. Example: with entry [A, B, C] and B refusing,
                // C is undone, then redone, and false is returned.
                for (int j = i + 1; j < undoList.Count; ++j)
                {
                    IAction item = undoList[j];
                    ProgressLogManager.Inst.DebugLog(item.GetType().Name, "ReDo : " + item.ToString());
                    item.DoAction(mProjectManager);
                    TriggerEvent(item);
                }

                return false;
            }
            // The entry is dropped only once every action in it has been undone.
            mActionHistory.RemoveLast();
            return true;
        }

        //-----
        // IActionのHandleEvent系
        //-----
        private delegate void ActionEventHolder(IAction action);

        public ActionEvent<T> AddEventListener<T>(ActionEvent<T> listener) where T : IAction
        {
            // A delegate already registered (same target and method) is returned unchanged, even
            // if it is now passed under another T.
            if(mListenerLookup.ContainsKey(listener))
            {
                //登録済みのリスナーなので何もしない
                return listener;
            }
            // The cast to T holds because TriggerEvent only calls the handlers stored under the
            // action's exact runtime type.
            ActionEventHolder wrapper = e => { listener((T)e); };
            mListenerLookup[listener] = wrapper;
            ActionEventHolder handlers;
            if(mListenerMap.TryGetValue(typeof(T), out handlers))
            {
                // Combine appends, so the listeners of one type run in registration order.
                mListenerMap[typeof(T)] = (ActionEventHolder)Delegate.Combine(handlers, wrapper);
            }else
            {
                mListenerMap[typeof(T)] = wrapper;
            }

            return listener;
        }

        public void RemoveEventListener<T>(ActionEvent<T> listener) where T : IAction
        {
            ActionEventHolder wrapper;
            // A listener that was never registered is ignored.
            if (mListenerLookup.TryGetValue(listener, out wrapper))
            {
                ActionEventHolder handlers;
                if (mListenerMap.TryGetValue(typeof(T), out handlers))
                {
                    handlers -= wrapper;
                    // Removing the last handler of a type leaves null, so the type's key is
                    // dropped instead of storing null.
                    if (handlers == null)
                    {
                        mListenerMap.Remove(typeof(T));
                    }
                    else
                    {
                        mListenerMap[typeof(T)] = handlers;
                    }
                }
                mListenerLookup.Remove(listener);
            }
        }

        public bool HasListener<T>(ActionEvent<T> listener) where T : IAction
        {
            return mListenerLookup.ContainsKey(listener);
        }
        /// <summary>
        /// イベントを発生させる
        /// </summary>
        /// <param name="action"></param>
        private void TriggerEvent(IAction action)
        {
            ActionEventHolder handlers;
            // Only handlers keyed by the action's exact runtime type run; listeners registered for
            // a base class or interface of that type are not called.
            if (mListenerMap.TryGetValue(action.GetType(), out handlers))
            {
                handlers(action);
            }
        }

        //-----
        // メンバ変数
        //-----
        private static ActionManager sInstance = new ActionManager();

        private ProjectManager mProjectManager;

        /// <summary>
        /// アクション履歴
        /// </summary>
        private LinkedList<List<IAction>> mActionHistory;

        /// <summary>
        /// 現在のActionの操作状態
        /// </summary>
        private ActionManagerState mState;
        /// <summary>
        /// イベントリスト
        /// </summary>
        private Dictionary<Type, ActionEventHolder> mListenerMap;
        private Dictionary<Delegate, ActionEventHolder> mListenerLookup;
        //-----
        // サブクラス
        //-----

        /// <summary>
        /// 現在のアクションの操作状態を表す列挙型
        /// </summary>
        private enum ActionManagerState
        {
            /// <summary>
            /// 単一
            /// </summary>
            Single,

            /// <summary>
            /// トランザクション開始のアクションを設定する
            /// </summary>
            TransactionStart,

            /// <summary>
            /// トランザクション
            /// </summary>
            Transaction
        }

    }
}
