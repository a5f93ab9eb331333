using System.Collections.Generic;
using System.Windows.Forms;
using MultiBalance.Globals;
using Xunit;

namespace MultiBalance.Tests
{
  // Closing frmMain: the confirmation, the refusal while a scale weighs, the offer to save parameters.
  public class ClosingTests
  {
    [Fact]
    public void AsksRefusesWhileAScaleWeighsAndOffersToSaveParameters()
    {
      string close = "No", save = "Cancel";
      var open = new List<bool>();
      var messages = Ui.Run(f =>
      {
        f.Close();                                   // "No": the window stays
        open.Add(f.Visible);
        close = "Yes";
        Block.ParamsTerminalEnable(3, false);        // what scale 3's terminal does while it weighs
        f.Close();
        open.Add(f.Visible);
        Block.ParamsTerminalEnable(3, true);         // and once it has stopped
        Ui.Get<TextBox>(f, "tbParams_Ip1").Text = "127.0.0.9";   // an unsaved parameter
        f.Close();                                   // "Yes", then "Cancel" on the offer to save
        open.Add(f.Visible);
        save = "No";
        f.Close();                                   // "Yes", then "No": closes without saving
      }, text => text == "Закрыть приложение?" ? close : text.StartsWith("Имеются") ? save : "OK");
      Assert.Equal(new[] { true, true, true }, open);
      Assert.Equal(new[] { "Закрыть приложение?", "Производится отвешивание.\r\nЗакрыть приложение невозможно",
        "Закрыть приложение?", "Имеются несохранённые данные.\r\nСохранить?",
        "Закрыть приложение?", "Имеются несохранённые данные.\r\nСохранить?" }, messages);
    }
  }
}
