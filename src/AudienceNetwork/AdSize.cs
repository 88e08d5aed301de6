namespace AudienceNetwork {
    public enum AdSize {
      /// <summary> 320x50 </summary>
      BANNER_HEIGHT_50,

      /// <summary> 320x90 </summary>
      BANNER_HEIGHT_90,

      /// <summary> 300x250 </summary>
      RECTANGLE_HEIGHT_250,
    }
}
