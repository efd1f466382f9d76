/*
 * Keeps a set of System.Timers timers keyed by arbitrary objects and reports each expiry through
 * the TimeoutE event, along with the key that fired. Add registers a key once and starts its
 * timer. TimerCallbackProc maps the firing timer back to its key under the dictionary lock, drops
 * one-shot timers from the table, then raises the event outside the lock. Remove and RemoveAll
 * raise TimerAllClearE when the table ends up empty. Start and Stop on a single key take no lock
 * of their own; StartAll, StopAll, Remove and the callback call them while holding the dictionary
 * lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;

namespace Alvaro.Utils.TimerCtrl
{
    /// <summary>
    /// TimeoutEventクラス
    /// </summary>
    public class TimeoutEvent : EventArgs
    {
        /// <summary>
        /// エラーItemKey
        /// </summary>
        public object Key;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="key">タイムアウトしたキー</param>
        /// <remarks>
        /// </remarks>
        public TimeoutEvent(Object key)
        {
            Key = key;
        }
    }

    /// <summary>
    /// TimerAllClearEventクラス
    /// </summary>
    public class TimerAllClearEvent : EventArgs
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// </remarks>
        public TimerAllClearEvent()
        {
        }
    }

    /// <summary>
    /// 汎用的に使いやすいTimerクラス
    /// </summary>
    /// <remarks>
    /// 汎用的に使いやすいTimerクラス
    /// </remarks>
    public class TimerCtrl
    {
        #region 公開変数定義

        /// <summary>タイムアウトイベントデリゲート</summary>
        public delegate void TimeoutEventHandler(object sender, TimeoutEvent e);
        /// <summary>TimerClearイベントデリゲート</summary>
        public delegate void TimerAllClearEventHandler(object sender, TimerAllClearEvent e);

        #endregion

        #region 非公開変数定義

        // タイマー処理用
        private System.Collections.Generic.Dictionary<object, System.Timers.Timer> _timer;

        #endregion


        #region DLLイベント関数の定義
        /// <summary>
        /// タイムアウトイベント
        /// </summary>
        /// <remarks>
        /// タイムアウト後に送られるイベント
        /// </remarks>
        public event TimeoutEventHandler TimeoutE;

        /// <summary>
        /// TimerClearイベント
        /// </summary>
        /// <remarks>
        /// TimerClear後に送られるイベント
        /// </remarks>
        public event TimerAllClearEventHandler TimerAllClearE;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// クラスの初期化
        /// </summary>
        /// <param name="keyType">未使用</param>
        /// <remarks>
        /// 
        /// </remarks>
        public TimerCtrl(Type keyType)
        {
            // keyType is not used. The dictionary compares keys with their own Equals and
            // GetHashCode.
            _timer = new Dictionary<object, System.Timers.Timer>();
        }
        #endregion

        #region 公開メソッド

        /// <summary>
        /// タイマーの追加
        /// </summary>
        /// <param name="key">追加するキー登録は一度だけ</param>
        /// <param name="msec">MSEC時間</param>
        /// <remarks>
        /// </remarks>
        public void Add(Object key, int msec)
        {
            // 指定した時間のTimerを追加する。リピート無し
            lock (_timer)
            {
                // A key that is already present is ignored, so the existing timer keeps its
                // interval. A null key makes ContainsKey throw ArgumentNullException, which is not
                // caught.
                if (false == _timer.ContainsKey(key))
                {
                    System.Timers.Timer addTimer = new System.Timers.Timer();
                    addTimer.Elapsed += new ElapsedEventHandler(TimerCallbackProc);
                    addTimer.Interval = msec;
                    // AutoReset false makes this a one-shot timer. TimerCallbackProc removes it
                    // from the table after it fires, so the key can then be added again.
                    addTimer.AutoReset = false;
                    addTimer.Enabled = true;
                    // The timer is stored while the lock is held, so a timer that fires at once
                    // makes its callback wait for the lock, and the callback then finds the key.
                    _timer.Add(key, addTimer);
                    addTimer.Start();
                }
            }
        }
        /// <summary>
        /// タイマーの追加
        /// </summary>
        /// <param name="key">追加するキー登録は一度だけ</param>
        /// <param name="timeout">タイムアウト時間(Msec)</param>
        /// <param name="repeat">リピートフラグ true:リピート false:リピートしない </param>
        public void Add(Object key, int timeout, bool repeat)
        {
            // 指定した時間のTimerを追加する
            lock (_timer)
            {
                if (false == _timer.ContainsKey(key))
                {
                    System.Timers.Timer addTimer = new System.Timers.Timer();
                    addTimer.Elapsed += new ElapsedEventHandler(TimerCallbackProc);
                    addTimer.Interval = timeout;
                    // With repeat true, the timer stays in the table after each expiry and raises
                    // TimeoutE every timeout milliseconds until removed. For example, timeout 500
                    // fires at about 500, 1000 and 1500 ms.
                    addTimer.AutoReset = repeat;
                    addTimer.Enabled = true;
                    _timer.Add(key, addTimer);
                    addTimer.Start();
                }
            }
        }
        /// <summary>
        /// 指定キーのタイマーを削除する
        /// </summary>
        /// <param name="key">削除するキー</param>
        /// <remarks>
        /// </remarks>
        public void Remove(Object key)
        {
            // Stop only halts the timer, which is then dropped from the table without Dispose.
            // Exceptions are swallowed, including the ArgumentNullException that Dictionary.Remove
            // throws for a null key.
            try
            {
                lock (_timer)
                {
                    // タイマーをストップ
                    Stop(key);

                    // タイマーを削除
                    _timer.Remove(key);
                }

                // 厳密にチェックする
                if (0 == _timer.Count)
                {
                    // The count is read after the lock is released. TimerAllClearE is raised
                    // whenever the table is empty at that point, even if the key was never
                    // present.
                    OnTimerAllClear(new TimerAllClearEvent());
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// 全タイマーを削除する
        /// </summary>
        /// <remarks>
        /// </remarks>
        public void RemoveAll()
        {
            lock (_timer)
            {
                // タイマーをストップ
                StopAll();
                // タイマーを削除
                _timer.Clear();
            }

            // 厳密にチェックする
            if (0 == _timer.Count)
            {
                // After Clear the table is normally empty, so this fires on every RemoveAll unless
                // another thread added a key in between.
                OnTimerAllClear(new TimerAllClearEvent());
            }
        }
        /// <summary>
        /// 指定キーのタイマーをリセットする
        /// </summary>
        /// <param name="key">リセットするキー</param>
        /// <remarks>
        /// </remarks>
        public void Reset(Object key)
        {
            try
            {
                lock (_timer)
                {
                    System.Timers.Timer pTimer;
                    // 指定されたKeyがあるかチェック
                    if (_timer.TryGetValue(key, out pTimer) == false)
                    {
                        // 見つからなかったのでおしまい。
                        return;
                    }
                    // タイマーをストップして、破棄する; the key goes too, so it can be added again
                    pTimer.Stop();
                    // Reset leaves no timer for the key and starts none. It raises no
                    // TimerAllClearE, even if the table is now empty.
                    pTimer.Dispose();
                    _timer.Remove(key);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// タイマーにKeyが存在しているかチェックする
        /// </summary>
        /// <returns>true or false</returns>
        public bool IsExistKey(Object key)
        {
            // Read without the lock. A one-shot timer's key disappears as soon as it fires.
            return _timer.ContainsKey(key);
        }

        /// <summary>
        /// 指定キーのタイマーをスタートさせる
        /// </summary>
        /// <remarks>
        /// </remarks>
        public void Start(Object key)
        {
            // A null key returns early, because TryGetValue would throw on it.
            if (null == key)
            {
                return;
            }

            try
            {
                System.Timers.Timer timer;
                // 指定されたKeyがあるかチェック
                if (_timer.TryGetValue(key, out timer) == true)
                {
                    // 発見したのでスタートさせる
                    timer.Start();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 全タイマーをスタートさせる
        /// </summary>
        /// <remarks>
        /// </remarks>
        public void StartAll()
        {
            try
            {
                lock (_timer)
                {
                    // 保存されているタイマーの分だけ回ってスタートさせる
                    if (_timer.Keys.Count > 0)
                    {
                        // Start does not change the dictionary, so iterating Keys while calling it
                        // is allowed. A one-shot timer that has already fired is gone from the
                        // table and is not restarted.
                        foreach (Object tKey in _timer.Keys)
                        {
                            Start(tKey);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 指定キーのタイマーをストップさせる
        /// </summary>
        /// <remarks>
        /// </remarks>
        public void Stop(Object key)
        {
            if (null == key)
            {
                return;
            }

            try
            {
                System.Timers.Timer timer;
                // 指定されたKeyがあるかチェック
                if (_timer.TryGetValue(key, out timer) == true)
                {
                    // 発見したのでストップさせる
                    timer.Stop();
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// 全タイマーをストップさせる
        /// </summary>
        /// <remarks>
        /// </remarks>
        public void StopAll()
        {
            try
            {
                lock (_timer)
                {
                    // 保存されているタイマーの分だけ回ってストップさせる
                    if (_timer.Keys.Count > 0)
                    {
                        foreach (Object tKey in _timer.Keys)
                        {
                            // Stop leaves each timer in the table, so StartAll can start it again
                            // later.
                            Stop(tKey);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region 非公開メソッド

        /// <summary>
        /// タイマーから呼ばれるタイムアウト処理
        /// </summary>
        /// <remarks>
        /// </remarks>
        public void TimerCallbackProc(object sender, ElapsedEventArgs e)
        {
            Object key;
            lock (_timer)
            {
                // null when the timer was removed meanwhile
                key = _timer.FirstOrDefault(x => x.Value == sender).Key;
                // The reverse lookup compares against every entry on each expiry; with 100 timers,
                // for example, it makes up to 100 comparisons each time one fires.
                if (null != key)
                {
                    System.Timers.Timer item = (System.Timers.Timer)sender;
                    // Repeating timers stay registered. One-shot timers are stopped and removed
                    // here, so IsExistKey already returns false when TimeoutE handlers run.
                    if (false == item.AutoReset)
                    {
                        Stop(key);
                        _timer.Remove(key);
                    }
                }
            }
            if (null != key)
            {
                // The event is raised after the lock is released, so slow handlers do not hold up
                // Add, Remove or other timers' callbacks on other threads.
                OnTimeout(new TimeoutEvent(key));
            }
        }

        /// <summary>
        /// タイムアウトイベント
        /// </summary>
        /// <remarks>
        /// </remarks>
        private void OnTimeout(TimeoutEvent e)
        {
            // Handlers run on the thread-pool thread that raised the timer's Elapsed event.
            if (null != TimeoutE)
                TimeoutE(this, e);
        }

        /// <summary>
        /// TimerClearイベント
        /// </summary>
        /// <remarks>
        /// </remarks>
        private void OnTimerAllClear(TimerAllClearEvent e)
        {
            if (null != TimerAllClearE)
                TimerAllClearE(this, e);
        }
        #endregion

    }

} // Alvaro.Utils.TimerCtrl
