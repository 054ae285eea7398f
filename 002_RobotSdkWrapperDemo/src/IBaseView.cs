using System;

namespace RobotSdkWrapper_Demo
{
    /// <summary>
    /// 视图基础接口类.
    /// </summary> 
    public interface IBaseView
    {
        /// <summary>
        /// Returns the presenter of the given type that is bound to this view.
        /// </summary>
        object GetPresenter(Type presenterType);      
    }
}
