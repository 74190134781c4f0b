/*
 * Loads the plugin, puts one player through the run and then the fall state, and prints both flags
 * after each.
 */
#:project src
#:property PublishAot=false

new RunAndGun.BasePlugin().Load();
var player = new Player();
new PLOC_Run { m_owner = player }.Enter();
Show("Sprint");
new PLOC_Fall { m_owner = player }.Enter();
Show("Fall");

void Show(string state) => System.Console.WriteLine(
    $"{state}: ItemDownTrigger {player.FPItemHolder.ItemDownTrigger}, IsRunning {player.Locomotion.IsRunning}");
