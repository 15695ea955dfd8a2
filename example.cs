/*
 * Calls TestIGuessMain.OnEnable, has one spider spit, then prints its room log and destroyed flag.
 */
#:project src/STOP_SPITTING
// Does the host's part.
new stop_spitting.TestIGuessMain().OnEnable();
var spider = new BigSpider(new Room(), new(100, 200));
spider.Spit();
Console.WriteLine(spider.room.log + "destroyed: " + spider.destroyed);
