using System;
using System.Collections;
using System.Windows.Forms;
using BraviLin;
using dravoTra.model;
using Newtonsoft.Json;
using languages;

namespace dravoTra.common
{
    /// <summary>
    /// 交接出库单锁定/解锁
    /// </summary>
    public static class LockAndUnlock
    {
        /// <summary>
        /// 锁定 orderOutIdList 中的出库单
        /// </summary>
        public static LockOutModel Lock(string language, LockInModel lockInModel)
        {
            return Post("sumscan/lock", language, lockInModel);
        }

        /// <summary>
        /// 解锁 orderOutIdList 中的出库单
        /// </summary>
        public static LockOutModel UnLock(string language, LockInModel lockInModel)
        {
            return Post("sumscan/unlock", language, lockInModel);
        }

        /// <summary>
        /// Like the bl/unlock helpers of the append screens: a failed reply or an exception shows
        /// the message and returns a result whose code is not "1", never null.
        /// </summary>
        private static LockOutModel Post(string path, string language, LockInModel lockInModel)
        {
            // The only caller is form_handover_list, whose message file has these texts.
            Hashtable hashText = MultiLanguage.ReadMessage("form_handover_list", language);
            LockOutModel result = new LockOutModel();
            try
            {
                string url = GlobalParams._Url + path + GlobalParams._lang;
                string reply = new PostJson().PostData(url, JsonConvert.SerializeObject(lockInModel));
                result = JsonConvert.DeserializeObject<LockOutModel>(reply) ?? new LockOutModel();
                if (result.code != "1")
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + result.msg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
            return result;
        }
    }
}
