// Stand-in for the LabCave.Bridge store SDK: keeps the requested ids, never completes a purchase.
using System.Collections.Generic;

namespace LabCave {
	public static class Bridge {
		public static readonly List<string> requestedProducts = new();

		public static void buyProduct(string productId) {
			requestedProducts.Add(productId);
		}
	}
}
