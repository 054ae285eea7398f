namespace RobotSdkWrapper_Demo
{
    /// <summary>
    /// Presenter基础类，持有其视图.
    /// </summary> 
    public class BasePresenter<T> where T : IBaseView
    {
        /// <summary>
        /// 视图
        /// </summary>
        protected T View { get; private set; }

        public BasePresenter(T view)
        {
            View = view;
        }
    }
}
