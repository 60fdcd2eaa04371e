namespace AnyTester.Core
{
  /// <summary>
  /// Class to store window information
  /// </summary>
  public class SUTWindowInfo
  {
    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the label.
    /// </summary>
    /// <value>The label.</value>
    public string Label { get; set; }

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    /// <value>The description.</value>
    public string Description { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="SUTWindowInfo"/> is popup.
    /// </summary>
    /// <value><c>true</c> if this is popup; otherwise, <c>false</c>.</value>
    public bool IsPopUp { get; set; }
  }
}
