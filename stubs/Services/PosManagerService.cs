// Stand-in for the remote services of the point of sale (see README.md, "Stand-ins"): the POS manager
// (PosService.asmx), which hands a client its screen savers and banners (data/screensavers.json, data/banners.json)
// and their images (images/screensavers, images/banners). Another client gets none.
namespace Services
{
    public class PosManagerService : IPosService
    {
        readonly Store _store;

        public PosManagerService(Store store)
        {
            _store = store;
        }

        public InfoScreenSaver[] GetInfoScreenSavers(int clientId) =>
            _store.IsClient(clientId) ? _store.ScreenSavers.ToArray() : new InfoScreenSaver[0];

        public byte[] GetImageByScreenSaverId(int id) =>
            Image(_store.ScreenSavers.FirstOrDefault(s => s.ScreenSaverId == id)?.Image);

        public InfoBanner[] GetInfoBanners(int clientId) =>
            _store.IsClient(clientId) ? _store.Banners.ToArray() : new InfoBanner[0];

        public byte[] GetImageByBannerId(int id) =>
            Image(_store.Banners.FirstOrDefault(b => b.BannerId == id)?.Image);

        byte[] Image(string relative)
        {
            string path = _store.ImagePath(relative);
            return path == null ? null : File.ReadAllBytes(path);
        }
    }
}
