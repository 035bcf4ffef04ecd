/*
 * Stand-in for the host program that loads the plugin: it holds one account and the menu window,
 * shows the plugin's window and drives it through IPlugin2, and does no more than that.
 */
using System;
using System.Windows.Forms;
using Obsalin;

internal static class Program
{
    [STAThread]
    private static int Main(string[] args)
    {
        if (args.Length < 3)
        {
            Console.WriteLine("usage: Host CODE ID NAME");
            return 2;
        }

        var account = new Account { Code = args[0], Id = args[1], Name = args[2] };
        var menu = new Form();
        IPlugin2 plugin = new AppPlugin(account, menu);
        menu.Text = plugin.Name();
        Console.WriteLine(menu.Text);

        var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
        AddButton(buttons, "Start", () => plugin.Start());
        AddButton(buttons, "Reset", plugin.ResetCount);
        AddButton(buttons, "Stop", plugin.Stop);
        menu.Controls.Add(buttons);
        menu.Shown += (sender, e) => plugin.PluginForm().Show(menu);

        Application.Run(menu);
        return 0;
    }

    private static void AddButton(Control parent, string text, Action onClick)
    {
        var button = new Button { Text = text };
        button.Click += (sender, e) => onClick();
        parent.Controls.Add(button);
    }
}
