/*
 * Picks the next banner to show from a replaceable list, rotating through the banners that are
 * both active and enabled. _lastImages records the ids already shown in the current round. Once
 * every qualifying banner has been shown, the round restarts with the first one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using POS_NG_2.Tools;
using POS_NG_2.GenericClass;



namespace POS_NG_2.Tools
{
    class CarouselManager
    {
        private int _currentBanner = 0;
        private string _PathCarouselImages;
        private List<long> _lastImages = new List<long>();

        /// <summary>
        /// Returns null when no banner qualifies, and the single banner without recording it when
        /// only one qualifies. Example: active ids 1, 2, 3 give 1, 2, 3, then the list is cleared
        /// and 1 comes again.
        /// </summary>
        public Banner GetImage()
        {
            Banner cBanner = null;
           
            var activeBanners = (from banner in _imageList where banner.Active && banner.Enabled select banner).ToArray();

            if (activeBanners.Length > 0)
            {
                if (activeBanners.Length == 1)
                    return activeBanners[0];

                foreach (Banner banner in activeBanners)
                {
                    if (!_lastImages.Contains(banner.BannerId))
                    {
                        cBanner = banner;
                        _lastImages.Add(cBanner.BannerId);
                        break;
                    }
                }

                if (cBanner == null)
                {
                    try
                    {
                        _lastImages.Clear();
                        _lastImages.Add(activeBanners[0].BannerId);
                        cBanner = activeBanners[0]; 
                        
                    }
                    catch (Exception) { }
                }
            }

            return cBanner;
        }

        private List<Banner> _imageList = new List<Banner>();
        
        public Banner[] ImagesList
        {
            // Replacing the list keeps _lastImages, so ids already shown still count for the
            // current round.
            set
            {
                _imageList.Clear();
                _imageList.AddRange(value);
            }
        }
    }
}
