// Does the host program's part: loads the plug-in, shows the device's identity and its views for a skin.
using System;
using CyborgMouse;
using Saitek.Interfaces;

class Program
{
    static void Main(string[] args)
    {
        string skinId = args.Length > 0 ? args[0] : null;
        var controller = new Controller();
        Console.WriteLine(controller.GetName(skinId));
        Console.WriteLine(controller.GetBranding(skinId));
        Console.WriteLine(controller.GetImage1(skinId).Size);
        foreach (IProfileView view in ((IProfileDevice)controller).Views(skinId))
        {
            Console.WriteLine(view);
        }
    }
}
