/*
 * Shows one tray balloon notification built from command-line arguments, or from placeholder text
 * with a 5000 ms timeout and the information icon. It then runs a formless message loop until the
 * balloon closes or is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace vallavo
{
    class Program
    {
        static void Main(string[] args)
        {
            string title, descr;
            string icon = string.Empty;
            int time, type = 0;
            Icon appicon = null;
            title = "请填写标题";
            descr = "请填写内容";
            time = 5000;
            //如果命令行参数大于0则初始化
            if (args.Length > 0)
            {
                // Once any argument is given, all five must be present, and the third and fourth
                // must be integers, or this block throws.
                title = args[0];
                descr = args[1];
                time = int.Parse(args[2]);
                type = int.Parse(args[3]);
                icon = args[4];
            }
            //初始化图标资源
            if (!string.IsNullOrEmpty(icon))
            {
                try
                {
                    appicon = new Icon(icon);
                }
                catch
                {
                    // An unreadable icon path falls back to the stock information icon.
                    appicon = SystemIcons.Information;
                }
            }
            else
                appicon = SystemIcons.Information;

            NotifyIcon notifyicon = new NotifyIcon();
            notifyicon.Icon = appicon;
            notifyicon.Visible = true;
            //显示气泡提示信息
            notifyicon.BalloonTipTitle = title;
            notifyicon.BalloonTipText = descr;
            // The number is parsed as a ToolTipIcon value, for example 2 gives Warning.
            notifyicon.BalloonTipIcon = (ToolTipIcon)Enum.Parse(typeof(ToolTipIcon), type.ToString());
            notifyicon.ShowBalloonTip(time);
            //气泡超时关闭或被点击后结束消息循环并释放图标
            notifyicon.BalloonTipClosed += (s, e) => Application.Exit();
            notifyicon.BalloonTipClicked += (s, e) => Application.Exit();
            // Blocks without a form until either handler calls Exit; only then is the tray icon
            // disposed.
            Application.Run();
            notifyicon.Dispose();
        }


    }
}
