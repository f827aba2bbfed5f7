using MiveNia.Mobile.PresenterLogic.Sync;
using MiveNia.Mobile.UI.And.Fragments.Resolution;
using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// 013's fragments, run without the device: what they load into and save
    /// back to the business objects.
    /// </summary>
    public class FragmentsTests
    {
        [Fact]
        public void TheSecondRowOfAFieldConflictTakesTheServerValue()
        {
            var udf = new InvestigatableUDF("Color", "Red", "Blue");
            var frag = new UdfValueSelectionListFrag();
            frag.Reset(udf);
            var chosen = false;
            frag.OnItemSelected += (s, e) => chosen = true;

            frag.OnListItemClick(null, null, 1, 1);

            Assert.True(chosen);
            Assert.True(udf.Investigated);
            Assert.False(udf.LocalSelected);
        }
    }
}
