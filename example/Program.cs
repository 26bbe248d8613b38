using System;
using System.Drawing;
using ScreanCaptur.Properties;

// Uses the resource class as the program's own code does: typed properties, and a lookup by name.
class Program
{
    static void Main()
    {
        Print("cog", Resources.cog);
        Print("24x24_Cerrar_Rojo", Resources._24x24_Cerrar_Rojo);
        Print("Mas(14x14)", Resources.Mas_14x14_);
        Print("12x12 Lin2", (Bitmap)Resources.ResourceManager.GetObject("12x12 Lin2", Resources.Culture));
    }

    static void Print(string name, Bitmap image)
    {
        Console.WriteLine("{0}: {1}x{2}", name, image.Width, image.Height);
    }
}
