namespace Telririo.Evvotix.Comm.SimAdapter.TaConnection.DDE
{
    // instead using Tuple, which can merge other types; we use Trippel to have better code readability
    internal class Trippel : System.Tuple<int, int, int> {

        public Trippel(int itemTypeId, int itemIndex, int itemValue) : base(itemTypeId, itemIndex, itemValue) {
        }

        public int ItemId => Item1;

        public int ItemIndex => Item2;

        public int ItemValue => Item3;
    }
}
