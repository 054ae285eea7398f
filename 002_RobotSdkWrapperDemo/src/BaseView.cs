using System.Collections.Generic;
using System.Windows.Forms;

namespace RobotSdkWrapper_Demo
{
    /// <summary>
    /// 视图基础类.
    /// </summary> 
    public class BaseView : Form
    {
        /// <summary>
        /// Presenters bound to views, shared by all views; each view adds its own in CreatePresenter.
        /// </summary>
        protected static List<object> allPresenterList = new List<object>();

        /// <summary>
        /// Creates the view's presenter before the view is shown, so that it handles the Load event.
        /// </summary>
        public BaseView()
        {
            CreatePresenter();
        }

        /// <summary>
        /// 创建presenter，由子类实现
        /// </summary>
        /// <returns></returns>
        protected virtual object CreatePresenter()
        {
            return null;
        }
    }
}
